// Enemy attacks, mines and decoys, falls.
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Drives enemy attack, projectile, pointer, sound, mine, decoy and fall scripts through the
/// simulated frame loop and checks their effects. Each test builds objects by path with Add and
/// Obj, steps or runs EngineLoop for set spans of game time, and asserts on transforms, velocities,
/// flags and the Probe lists. Boom gives an explosion prefab carrying a Probe, and Enemy gives an
/// Enemy-tagged collider under a named root.
/// </summary>
public class AttackTests : ProbeScene
{
	static GameObject Boom()
	{
		GameObject g = EngineLoop.Prefab(new GameObject("boom"));
		g.AddComponent<Probe>();
		return g;
	}

	static Collider Enemy(string root)
	{
		// The tag goes on the body child, not on the root object itself.
		Collider c = Add<Collider>(root + "/body");
		c.gameObject.tag = "Enemy";
		return c;
	}

	[Fact]
	public void Zombie_fires_only_in_attack_states_and_not_faster_than_its_wait()
	{
		// The camera sits 10 units ahead on z, so the expected first velocity (0,0,6) points
		// straight at it.
		Obj("Player/Weapon Camera").transform.position = new Vector3(0, 0, 10);
		Zombie_Brain brain = Add<Zombie_Brain>("mutant");
		Animator anim = brain.gameObject.AddComponent<Animator>();
		zombie_fire_shoot gun = Add<zombie_fire_shoot>("mutant/hand");
		gun.fireball = EngineLoop.Prefab(new GameObject("fireball"));
		gun.fireball.AddComponent<Rigidbody>(); gun.fireball.AddComponent<Probe>();
		gun.time_wait = 0.5f;
		anim.Play("Idle");
		// A full second in Idle must fire nothing.
		EngineLoop.Run(1f);
		Assert.Empty(Probe.made);
		anim.Play("Attack_A_0");
		EngineLoop.Run(1f);
		// With time_wait 0.5, one second in Attack_A_0 must give exactly two fireballs, so the
		// wait caps the rate.
		Assert.Equal(2, Probe.made.Count);
		Assert.Equal(new Vector3(0, 0, 6), Probe.made[0].rigidbody.velocity);
		Assert.True(Physics.GetIgnoreLayerCollision(12, 14) && Physics.GetIgnoreLayerCollision(12, 12));
		brain.player_is_dead = true;
		anim.Play("mutant_swipe_running");
		// A dead player stops firing even in an attack state.
		EngineLoop.Run(1f);
		Assert.Equal(2, Probe.made.Count);
		brain.player_is_dead = false;
		EngineLoop.Step();
		// After the revive, the very next frame fires, since far more than time_wait has passed
		// since the last shot.
		Assert.Equal(3, Probe.made.Count);
	}

	[Fact]
	public void Projectiles_fall_explode_on_contact_and_expire()
	{
		zombie_projectile Shot(string name, float x)
		{
			zombie_projectile p = Add<zombie_projectile>(name);
			p.gameObject.AddComponent<Rigidbody>();
			p.explosion = Boom(); p.use_gravity = true;
			p.transform.position = new Vector3(x, 1, 0);
			return p;
		}
		zombie_projectile hit = Shot("spit", 5), miss = Shot("spit2", 0);
		AttackFireball_enemy fireball = Add<AttackFireball_enemy>("fireball");
		EngineLoop.Step(0.02f); // one physics step
		// One 0.02 s step of gravity: 9.81 × 0.02 = 0.1962 downward.
		Assert.Equal(-0.1962f, hit.rigidbody.velocity.y, 4);
		Stuff.slowmo_grenade_on = true;
		EngineLoop.Step(0.02f);
		// The total of 1.2 steps means the slow-motion step added only a fifth of normal gravity,
		// 0.03924.
		Assert.Equal(-0.1962f * 1.2f, hit.rigidbody.velocity.y, 4);
		hit.SendMessage("OnTriggerEnter", Add<Collider>("wall"));
		EngineLoop.Step(0.06f);
		Assert.True(hit.gameObject == null);
		// The explosion appears where the projectile was, at (5,1,0), and the projectile is gone
		// within 0.06 s.
		Assert.Equal(new Vector3(5, 1, 0), Probe.made.Single().transform.position);
		EngineLoop.Run(0.9f);
		// By now 0.1 + 0.9 = 1.0 s have run, so the fireball must live at least a second and be
		// gone by 1.1 s.
		Assert.True(fireball.gameObject != null);
		EngineLoop.Run(0.1f);
		Assert.True(fireball.gameObject == null);
		EngineLoop.Run(1.8f);
		Assert.True(miss.gameObject != null);
		EngineLoop.Run(0.2f);
		// The missed shot lasts past 2.8 s and is gone by 3.0 s, without exploding, as the single
		// Probe shows.
		Assert.True(miss.gameObject == null);
		Assert.Single(Probe.made);
	}

	[Fact]
	public void Projectile_gravity_comes_per_physics_step_whatever_the_frame_rate()
	{
		zombie_projectile p = Add<zombie_projectile>("spit");
		p.gameObject.AddComponent<Rigidbody>();
		p.use_gravity = true;
		// Twelve 60 fps frames of 0.2 s must give the same −1.962 velocity as ten 0.02 s physics
		// steps.
		EngineLoop.Run(0.2f, 1f / 60f);
		Assert.Equal(-9.81f * 0.2f, p.rigidbody.velocity.y, 3);
	}

	[Theory]
	[InlineData("", 90f)]
	[InlineData("SNIPER", 180f)]
	public void Pointers_aim_at_the_player_or_the_red_car(string type, float yaw)
	{
		Stuff.mission_type = type;
		Obj("Player").transform.position = new Vector3(10, 0, 0);
		Obj("red_car(Clone)").transform.position = new Vector3(0, 0, -10);
		Obj("Player/Weapon Camera/heart").transform.position = new Vector3(-10, 0, 0);
		Zombie_Brain puker = Add<Zombie_Brain>("puker");
		puker.is_puker = true;
		Add<zombie_lookat>("puker/pointer");
		Zombie_Brain walker = Add<Zombie_Brain>("walker");
		Transform still = Add<zombie_lookat>("walker/pointer").transform;
		Agent_test_lookat agent = Add<Agent_test_lookat>("agent");
		EngineLoop.Step();
		Assert.Equal(yaw, puker.pointer_rotation_y, 3);
		// Only a puker's pointer turns; the walker's pointer yaw stays 0 and its forward is
		// unchanged.
		Assert.Equal(0f, walker.pointer_rotation_y);
		Assert.Equal(Vector3.forward, still.forward);
		// The agent must face the heart at (−10,0,0).
		Assert.Equal(new Vector3(-1, 0, 0), agent.transform.forward);
	}

	[Fact]
	public void Sound_trigger_reaches_an_enemy_and_an_agent_follows()
	{
		zombie_sound_trigger ear = Add<zombie_sound_trigger>("ear");
		Collider zombie = Enemy("zombie");
		Collider crate = Add<Collider>("crate");
		zombie.gameObject.AddComponent<Probe>(); crate.gameObject.AddComponent<Probe>();
		ear.SendMessage("OnTriggerEnter", crate);
		ear.SendMessage("OnTriggerEnter", zombie);
		// Only the Enemy-tagged collider gets the sound message; the untagged crate gets nothing.
		Assert.Equal(new[] { "sound" }, Probe.heard);
		Agent_enemytest dog = Add<Agent_enemytest>("dog");
		NavMeshAgent nav = dog.gameObject.AddComponent<NavMeshAgent>();
		dog.target = Obj("bait").transform;
		dog.target.position = new Vector3(3, 0, 4);
		EngineLoop.Step();
		Assert.Equal(new Vector3(3, 0, 4), nav.destination);
		dog.target.position = new Vector3(-1, 0, 2);
		EngineLoop.Step();
		// The agent must copy the target's new position into its destination on each frame.
		Assert.Equal(new Vector3(-1, 0, 2), nav.destination);
	}

	[Fact]
	public void Mine_is_safe_for_a_second_then_explodes_once_on_a_zombie()
	{
		landmine_trigger mine = Add<landmine_trigger>("landmine");
		mine.landmine_object = mine.gameObject; mine.explosion_prefab = Boom();
		mine.transform.position = new Vector3(2, 0, 3);
		mine.transform.rotation = Quaternion.Euler(20, 0, 10);
		Collider leg = Add<Collider>("zombie_03/leg"), man = Add<Collider>("Player");
		EngineLoop.Run(0.9f);
		Assert.Equal(0f, mine.transform.rotation.x);
		// After 0.9 s the mine must have lost its pitch and roll, leaving only yaw in its
		// rotation.
		Assert.Equal(0f, mine.transform.rotation.z);
		// At 0.9 s the mine is still in its safe second, so this touch must not explode it.
		mine.SendMessage("OnTriggerEnter", leg);
		EngineLoop.Run(0.2f);
		mine.SendMessage("OnTriggerEnter", man);
		// At 1.1 s the player's touch sets nothing off; only a zombie part does.
		Assert.Empty(Probe.made);
		mine.SendMessage("OnTriggerEnter", leg);
		mine.SendMessage("OnTriggerEnter", leg);
		// Two touches by the zombie must make exactly one explosion, at the mine's position.
		Assert.Equal(new Vector3(2, 0, 3), Probe.made.Single().transform.position);
		EngineLoop.Step();
		// The mine object itself is gone one frame after exploding.
		Assert.True(mine.landmine_object == null);
	}

	[Fact]
	public void Decoys_distract_a_zombie_and_a_dog_for_the_time_left_then_fade_or_explode()
	{
		hologram_blue blue = Add<hologram_blue>("holo_blue");
		blue.hologram_base = blue.gameObject; blue.gameObject.AddComponent<Animation>();
		hologram_red red = Add<hologram_red>("holo_red");
		red.hologram_base = red.gameObject; red.gameObject.AddComponent<Animation>();
		red.explosion_prefab = Boom(); red.transform.position = new Vector3(4, 0, 0);
		Zombie_Brain zombie = Add<Zombie_Brain>("zombie_00_female_casual");
		Zombie_Dog_Brain dog = Add<Zombie_Dog_Brain>("zombie_20_dog_A");
		Zombie_Brain police = Add<Zombie_Brain>("zombie_07_police");
		EngineLoop.Run(0.3f);
		blue.SendMessage("OnTriggerEnter", Enemy("zombie_00_female_casual"));
		// At 0.3 s the blue decoy is not yet active, so contact does not distract.
		Assert.False(zombie.is_distracted);
		EngineLoop.Run(4.7f);
		// At 5.0 s the blue decoy has scaled up.
		Assert.Equal("holoman_scaleup", blue.animation.playing);
		blue.SendMessage("OnTriggerEnter", Enemy("zombie_00_female_casual"));
		blue.SendMessage("OnTriggerEnter", Enemy("zombie_20_dog_A"));
		red.SendMessage("OnTriggerEnter", Enemy("zombie_07_police"));
		Assert.True(zombie.is_distracted && dog.is_distracted && police.is_distracted);
		// Each distraction lasts about 15 s minus the decoy's current_time, with up to 2 s of
		// slack.
		Assert.InRange(zombie.distracted_time - (15 - blue.current_time), 0f, 2f);
		Assert.InRange(dog.distracted_time - (15 - blue.current_time), 0f, 2f);
		Assert.InRange(police.distracted_time - (15 - red.current_time), 0f, 2f);
		Assert.Same(blue.transform, dog.distracted_target);
		Assert.Same(red.transform, police.distracted_target);
		// This brings the clock to 16 s, past the decoys' 15 s life.
		EngineLoop.Run(11f);
		Assert.Equal("holoman_scaledown", blue.animation.playing);
		Assert.False(blue.holo_ON);
		Assert.True(blue.gameObject != null && red.gameObject == null);
		// The red decoy explodes where it stood, at (4,0,0), while the blue one only scales down.
		Assert.Equal(new Vector3(4, 0, 0), Probe.made.Single().transform.position);
		EngineLoop.Run(3f);
		// By 19 s the blue decoy's object is gone too.
		Assert.True(blue.gameObject == null);
	}

	[Fact]
	public void A_sniper_fall_kills_and_the_catcher_puts_the_player_back()
	{
		GameObject player = Obj("Player");
		player.tag = "Player";
		PlayerHealth health = player.AddComponent<PlayerHealth>();
		Collider body = player.AddComponent<Collider>();
		player.AddComponent<Probe>();
		fall_trigger fall = Add<fall_trigger>("cliff");
		Add<level_INIT>("INIT").start_positions = new[] { Obj("Start").transform };
		Obj("Start").transform.position = new Vector3(1, 2, 3);
		fallcatcher catcher = Add<fallcatcher>("pit");
		Collider net = catcher.gameObject.AddComponent<Collider>();
		EngineLoop.Step();
		fall.SendMessage("OnTriggerEnter", body);
		// Outside a SNIPER mission, the fall leaves health at 100.
		Assert.Equal(100f, health.health);
		Stuff.mission_type = "SNIPER";
		fall.SendMessage("OnTriggerEnter", body);
		// In a SNIPER mission, the fall drops health to −10, and the player gets a single damage
		// message.
		Assert.Equal(-10f, health.health);
		Assert.Equal(new[] { "damage 0 False" }, Probe.heard);
		player.transform.position = new Vector3(0, -50, 0);
		catcher.SendMessage("OnTriggerStay", Add<Collider>("rock"));
		// A collider that is not the player's body moves nothing.
		Assert.Equal(new Vector3(0, -50, 0), player.transform.position);
		catcher.SendMessage("OnTriggerStay", body);
		// The player's body is put back at the first start position, (1,2,3).
		Assert.Equal(new Vector3(1, 2, 3), player.transform.position);
		net.enabled = false;
		catcher.ResetCatcher();
		// ResetCatcher must turn the catcher's collider back on.
		Assert.True(net.enabled);
	}
}
