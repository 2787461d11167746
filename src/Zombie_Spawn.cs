/*
 * Spawns zombies for a mission on a timer. Awake finds the spawner_global and Zombie_Count
 * components on the same object. Start fills six prefab slots and their color codes from Stuff and
 * clamps the on-screen limits. Update runs Prespawn until it reports done, then calls SpawnZombie
 * every time_wait seconds. Zombie_Count is the shared state: its count rises for every zombie
 * placed here and is compared with Stuff.zombies_onscreen, while Stuff.total_enemy_spawns tracks
 * the mission total. SpawnZombie also raises the radio approach alert, and RadioAlert re-arms it
 * once the on-screen limit has been reached.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Zombie_Spawn : MonoBehaviour
{
	public Zombie_Count zombie_count;
	public spawner_global spawnerglobal;
	public GameObject alternate_zombie;
	public GameObject boss;
	public GameObject boss_headbone_offset;
	public GameObject boss_headbone_offset_spawned;
	public GameObject boss_health_bar_prefab;
	public GameObject boss_icon;
	public GameObject boss_icon_offset_spawned;
	public bool boss_spawned;
	public bool can_play_audio = true;
	/// <summary>
	/// Despite the name, this is a tally: Prespawn adds one for every enabled random position it
	/// sees, and more than two are needed before any zombie is prespawned.
	/// </summary>
	public int can_prespawn;
	public bool empty;
	public GameObject[] enemy = new GameObject[6];
	public Zombie_Brain enemy_brain;
	/// <summary>
	/// Color code per enemy slot, read by both spawn paths: 1 marks the zombie burnt, 2 makes it
	/// red and angry, and 0 adds neither.
	/// </summary>
	public int[] enemy_color = new int[6];
	/// <summary>
	/// Kept the same length as enemy, since Start indexes both arrays in one loop.
	/// </summary>
	public NavMeshAgent[] enemy_navmesh = new NavMeshAgent[6];
	public int enemy_select;
	public GameObject enemy_spawned;
	public GameObject last_enemy;
	public float navmesh_baseoffset = -0.02f;
	public int open_spawn_count;
	/// <summary>
	/// Filled by SpawnZombie with the indices of spawn points that can spawn; only the first
	/// open_spawn_count entries are current.
	/// </summary>
	public int[] open_spawn_point = new int[20];
	public bool prespawn_done;
	public int prespawn_point_select;
	/// <summary>
	/// spawn_point and spawn_point_switch are parallel: the switch at index i decides whether the
	/// point at index i may be used.
	/// </summary>
	public GameObject[] spawn_point = new GameObject[20];
	public int spawn_point_select;
	public spawn_point_switch[] spawn_point_switch = new spawn_point_switch[20];
	public float time_wait = 1.5f;
	/// <summary>
	/// Countdown to the next spawn attempt, refilled from time_wait each time it reaches zero.
	/// </summary>
	public float time_wait_count;
	/// <summary>
	/// Bounds the open-point scan, so it must not exceed the 20 slots of spawn_point_switch and
	/// open_spawn_point.
	/// </summary>
	public int total_spawn_points;
	public float wave_wait_time = 6.0f;
	
	
	public virtual void Awake()
	{
		can_prespawn = 0;
		enemy_select = UnityEngine.Random.Range(0, enemy.Length);
		// The first countdown is set here, before Start can raise time_wait for SNIPER, so the
		// first spawn waits 1.5 s with the default.
		time_wait_count = time_wait;
		spawnerglobal = GetComponent(typeof(spawner_global)) as spawner_global;
		zombie_count = GetComponent(typeof(Zombie_Count)) as Zombie_Count;
		Debug.Log("Zombie_Spawn function Awake - complete");
	}


	public virtual void Start()
	{
		// Picks the substitute prefab by mission level in four bands: below 8, 8 to 11, 12 to 19,
		// and 20 or more; level 10, for example, loads zombie_07_police.
		if(Stuff.mission_level < 8)
		{
			alternate_zombie = Resources.Load("zombie_06_male_casual") as GameObject;
		}
		else if(Stuff.mission_level >= 8 && Stuff.mission_level < 12)
		{
			alternate_zombie = Resources.Load("zombie_07_police") as GameObject;
		}
		else if(Stuff.mission_level >= 12 && Stuff.mission_level < 20)
		{
			alternate_zombie = Resources.Load("zombie_08_male_fat") as GameObject;
		}
		else if(Stuff.mission_level >= 20)
		{
			alternate_zombie = Resources.Load("zombie_11_soldier_big") as GameObject;
		}

		enemy[0] = Stuff.zombie_1;
		enemy[1] = Stuff.zombie_2;
		enemy[2] = Stuff.zombie_3;
		enemy[3] = Stuff.zombie_4;
		enemy[4] = Stuff.zombie_5;
		enemy[5] = Stuff.zombie_6;
		enemy_color[0] = Stuff.zombie_color_1;
		enemy_color[1] = Stuff.zombie_color_2;
		enemy_color[2] = Stuff.zombie_color_3;
		enemy_color[3] = Stuff.zombie_color_4;
		enemy_color[4] = Stuff.zombie_color_5;
		enemy_color[5] = Stuff.zombie_color_6;

		// A boss assigned in the inspector is kept; Stuff.boss_prefab only fills an empty slot.
		if (!boss && Stuff.boss_prefab)
		{
			boss = Stuff.boss_prefab;
		}

		boss_spawned = false;
		can_play_audio = true;
		// The offset is set on each prefab's agent, so every instance made from it later starts
		// with that offset; every slot must hold a prefab with a NavMeshAgent by this point.
		for (int i = 0; i < enemy.Length; i++)
		{
			enemy_navmesh[i] = enemy[i].GetComponent("NavMeshAgent") as NavMeshAgent;
			enemy_navmesh[i].baseOffset = navmesh_baseoffset;
		}

		if (Stuff.mission_type == "SNIPER")
		{
			// From the second interval on, SNIPER missions spawn every 2 s instead of every 1.5 s.
			time_wait = 2.0f;
		}

		// Keeps the on-screen cap between 6 and 10: a stored 4 becomes 6, and a stored 14 becomes
		// 10.
		if (Stuff.zombies_onscreen < 6)
		{
			Stuff.zombies_onscreen = 6;
		}
		else if (Stuff.zombies_onscreen > 10)
		{
			Stuff.zombies_onscreen = 10;
		}

		if (Stuff.zombie_prespawn_amount > 6)
		{
			Stuff.zombie_prespawn_amount = 6;
		}

		if (Application.loadedLevelName == "level_highway_A")
		{
			zombie_count.speed_type = 2;
		}

		Debug.Log("Zombie_Spawn function START - complete");
	}


	/// <summary>
	/// Acts once Zombie_Count reports prespawn_ready; both outcomes then set prespawn_done, so
	/// Update stops calling it after that frame.
	/// </summary>
	public virtual void Prespawn()
	{

		if (Stuff.mission_type == "RESCUE")
		{
			// RESCUE is marked done before anything else, so Update never calls this again and no
			// zombies are placed in advance.
			prespawn_done = true;
		}

		if (zombie_count.prespawn_ready)
		{
			for (int i = 0; i < zombie_count.random_position_totalsize; i++)
			{
				if (zombie_count.random_position_switch[i])
				{
					can_prespawn++;
				}

				if (can_prespawn > 100)
				{
					can_prespawn = 0;
				}
			}

			// Example: with three enabled positions the tally is 3, so zombie_prespawn_amount
			// zombies (at most six after Start) are placed; with two enabled positions the tally
			// is 2 and prespawning is skipped.
			if (!prespawn_done && can_prespawn > 2)
			{
				for (int i = 0; i < Stuff.zombie_prespawn_amount; i++)
				{
					Debug.Log("Pre Spawn Zombie " + i);
					// Drawn again until the position is switched on; more than two are, as counted above.
					do
					{
						prespawn_point_select = UnityEngine.Random.Range(0, zombie_count.random_position_totalsize);
					} while (!zombie_count.random_position_switch[prespawn_point_select]);
					// Only the first four of the six enemy slots are drawn from here.
					enemy_select = UnityEngine.Random.Range(0, 4);
					Quaternion rotation = Quaternion.Euler(0, UnityEngine.Random.Range(0, 360), 0);

					// Substring(7, 2) reads the two characters after the seven-character prefix,
					// so a prefab named zombie_20_dog_A yields 20; a name with any listed code is
					// replaced by alternate_zombie and gets no brain flags.
					if (enemy[enemy_select].name.Substring(7, 2) == "20" || enemy[enemy_select].name.Substring(7, 2) == "21" || enemy[enemy_select].name.Substring(7, 2) == "22" || 
						enemy[enemy_select].name.Substring(7, 2) == "16" || enemy[enemy_select].name.Substring(7, 2) == "17" || enemy[enemy_select].name.Substring(7, 2) == "18" || enemy[enemy_select].name.Substring(7, 2) == "19" ||
						enemy[enemy_select].name.Substring(7, 2) == "26" || enemy[enemy_select].name.Substring(7, 2) == "27" || enemy[enemy_select].name.Substring(7, 2) == "28" )
					{
						// Each zombie lands within half a unit of the chosen position on x and z,
						// with a random yaw.
						enemy_spawned = Instantiate(alternate_zombie , zombie_count.random_position[prespawn_point_select].transform.position + new Vector3(UnityEngine.Random.Range(-0.5f, 0.5f), 0, UnityEngine.Random.Range(-0.5f, 0.5f)), rotation) as GameObject;
					}
					else
					{
						enemy_spawned = Instantiate(enemy[enemy_select], zombie_count.random_position[prespawn_point_select].transform.position + new Vector3(UnityEngine.Random.Range(-0.5f, 0.5f), 0, UnityEngine.Random.Range(-0.5f, 0.5f)), rotation) as GameObject;								
						enemy_brain = enemy_spawned.GetComponent(typeof(Zombie_Brain)) as Zombie_Brain;
						// Codes 0 and 1 mark the zombie as prespawned; code 2 makes it red and
						// angry without that mark.
						switch (enemy_color[enemy_select])
						{
							case 0:
								enemy_brain.is_prespawn = true;
							break;
							
							case 1:
								enemy_brain.is_burnt = true;
								enemy_brain.is_prespawn = true;
							break;
							
							case 2:
								enemy_brain.is_red = true;
								enemy_brain.is_angry = true;
							break;
						}
					}

					// Prespawned zombies count toward the on-screen cap that SpawnZombie checks.
					zombie_count.count++;
				}

				prespawn_done = true;
			}
			else
			{
				prespawn_done = true;
			}
		}
	}


	public virtual void Update()
	{
		if (!prespawn_done)
		{
			Prespawn();
		}

		// Clamped at zero so the countdown cannot go negative between spawns.
		time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);

		// If the countdown has run out but the spawner is not ready, the mission is complete or
		// the game is paused, the count stays at zero and the attempt repeats every frame until it
		// is allowed.
		if (time_wait_count <= 0 && spawnerglobal.ready && !Stuff.mission_complete && !Stuff.paused)
		{
			System.GC.Collect();
			time_wait_count = time_wait;
			SpawnZombie();
		}
	}
		
	
	public virtual IEnumerator RadioAlert()
	{
		// Waits wave_wait_time / 1.5 seconds, which is 4 s with the default of 6, before the
		// approach alert may fire again.
		yield return new WaitForSeconds(wave_wait_time / 1.5f);

		can_play_audio = true;
	}
	

	public virtual void SpawnZombie()
	{
		if (!Stuff.paused)
		{
			// A spawn needs room under the on-screen cap; when count sits exactly at the cap, the
			// else branch below starts RadioAlert instead.
			if (zombie_count.count < Stuff.zombies_onscreen && spawnerglobal.ready && !Stuff.mission_complete)
			{
				Debug.Log("Zombie_Spawn function UPDATE - init loop");

				// The alert is raised only when no other approach is active and the radio is free;
				// clearing can_play_audio stops it from firing again until RadioAlert or Start
				// sets it back.
				if (Stuff.mission_type != "DEFEND" && !Stuff.radio_busy && can_play_audio && Stuff.approach_type == "none")
				{
					if (Stuff.aircraft_onscreen == 0 || Stuff.vehicles_onscreen == 0)
					{
						Stuff.enemy_approaching = true;

						Stuff.approach_type = "soldier";
						can_play_audio = false;
					}
				}

				enemy_select = UnityEngine.Random.Range(0, enemy.Length);

				Debug.Log("spawn_point_select init");
				open_spawn_count = 0;
				// Example: if only switches 3, 7 and 12 can spawn, open_spawn_point begins 3, 7,
				// 12 and open_spawn_count is 3.
				for (int i = 0; i < total_spawn_points; i++)
				{
					if (spawn_point_switch[i].can_spawn)
					{
						open_spawn_point[open_spawn_count] = i;
						open_spawn_count++;
					}
				}

				// Nothing spawns with fewer than two open points or once 55 enemies have spawned
				// in total, but Update has already restarted the countdown.
				if (open_spawn_count >= 2)
				if (Stuff.total_enemy_spawns < 55)
				{
				spawn_point_select = open_spawn_point[UnityEngine.Random.Range(0, open_spawn_count)];


			
				Debug.Log("Instantiate Zombie");
				
				// The boss replaces the regular draw once more than a quarter of total_enemies
				// have spawned; boss_spawned limits it to one per instance of this component.
				if (Stuff.mission_type == "BOSS" && Stuff.total_enemy_spawns > Stuff.total_enemies / 4 && !boss_spawned) // spawn boss
				{
					boss_spawned = true;

					enemy_spawned = Instantiate(boss, spawn_point[spawn_point_select].transform.position, Quaternion.identity) as GameObject;
					Stuff.boss_prefab_spawned = enemy_spawned;
					enemy_brain = enemy_spawned.GetComponent(typeof(Zombie_Brain)) as Zombie_Brain;
					enemy_brain.is_boss = true;
					enemy_brain.hitpoints = Stuff.boss_health;
					enemy_brain.is_angry = Stuff.boss_angry;
					boss_headbone_offset_spawned = Instantiate(boss_headbone_offset, enemy_spawned.transform.position, Quaternion.identity) as GameObject;
					boss_headbone_offset_spawned.transform.parent = enemy_brain.head_bone;
					// The offset is parented to the head bone and then raised 2.8 units (0.7 times
					// 4) in world space, so it follows the head from above.
					boss_headbone_offset_spawned.transform.position = boss_headbone_offset_spawned.transform.position + (0.7f * Vector3.up * 4);
					Stuff.boss_headbone = boss_headbone_offset_spawned;
					Instantiate(boss_health_bar_prefab, enemy_spawned.transform.position, Quaternion.identity);
					Stuff.boss_approaching = true;
					boss_icon_offset_spawned = Instantiate(boss_icon, enemy_spawned.transform.position, Quaternion.identity) as GameObject;
					// The icon is parented to the head bone at the boss's spawn position, without
					// the raised offset.
					boss_icon_offset_spawned.transform.parent = enemy_brain.head_bone;
				}
				else if (enemy[enemy_select].name.Substring(7, 2) == "20" || enemy[enemy_select].name.Substring(7, 2) == "21" || enemy[enemy_select].name.Substring(7, 2) == "22" ||
					enemy[enemy_select].name.Substring(7, 2) == "16" || enemy[enemy_select].name.Substring(7, 2) == "17" || enemy[enemy_select].name.Substring(7, 2) == "18" || enemy[enemy_select].name.Substring(7, 2) == "19" ||
					enemy[enemy_select].name.Substring(7, 2) == "26" || enemy[enemy_select].name.Substring(7, 2) == "27" || enemy[enemy_select].name.Substring(7, 2) == "28")
				{
					// For the listed codes, only SNIPER missions swap in alternate_zombie; other
					// missions spawn the drawn prefab unchanged and without color flags.
					if (Stuff.mission_type == "SNIPER")
					{
						enemy_spawned = Instantiate(alternate_zombie, spawn_point[spawn_point_select].transform.position, Quaternion.identity) as GameObject;
					}
					else
					{
						enemy_spawned = Instantiate(enemy[enemy_select], spawn_point[spawn_point_select].transform.position, Quaternion.identity) as GameObject;
					}
				}
				else
				{
					enemy_spawned = Instantiate(enemy[enemy_select], spawn_point[spawn_point_select].transform.position, Quaternion.identity) as GameObject;

					// Code 0, or any value other than 1 and 2, leaves the zombie as instantiated.
					switch (enemy_color[enemy_select])
					{
						case 1:
							if (enemy_spawned)
							{
								enemy_brain = enemy_spawned.GetComponent(typeof(Zombie_Brain)) as Zombie_Brain;
								if (enemy_brain)
								{
									enemy_brain.is_burnt = true;
								}
							}
						break;
						
						case 2:
							if (enemy_spawned)
							{
								enemy_brain = enemy_spawned.GetComponent(typeof(Zombie_Brain)) as Zombie_Brain;
								if (enemy_brain)
								{
									enemy_brain.is_red = true;
									enemy_brain.is_angry = true;
								}
							}
						break;
					}
				}

				// The counters rise only on paths that created an instance, so skipped attempts
				// leave them unchanged.
				last_enemy = enemy[enemy_select];
				zombie_count.count++;
					Stuff.total_enemy_spawns++;
					// Copies the mission total into Zombie_Count after each spawn.
					zombie_count.total_spawns = Stuff.total_enemy_spawns;
			
				}
			}
			else if (zombie_count.count == Stuff.zombies_onscreen) 
			{
				StartCoroutine(RadioAlert());
			}
		}
	}


	public virtual void Main()
	{
	}
}
