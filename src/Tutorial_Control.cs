/*
 * Runs a scripted tutorial mission as a chain of timed coroutines that Update gates on player
 * actions. Awake writes the mission globals in Stuff and looks up scene objects by path. Start
 * sets drag sensitivity, blanks the input ids, and starts the intro and the music fade. Each step
 * coroutine plays a voice clip, shows an arrow and button, and names the inputs it teaches. Update
 * watches the pushed flags (which this class never sets itself), the kill counters in Stuff and
 * the player's yaw, and latches each trigger so the next step starts only once. The chain ends in
 * Step_120, which marks the tutorial complete and loads the title scene.
 */
using UnityEngine;
using System.Collections;

public class Tutorial_Control : MonoBehaviour 
{
	public AudioClip A_getup;
	public GameObject aim_button;
	public bool aim_pushed = false;
	public GameObject airstrike_button;
	public bool airstrike_pushed = false;
	public GameObject arrow_aim;
	public GameObject arrow_airstrike;
	public GameObject arrow_buyammo;
	public GameObject arrow_crouch;
	public GameObject arrow_drag;
	public GameObject arrow_medkit;
	public GameObject arrow_reload;
	public GameObject arrow_shoot;
	public AudioClip B_enemy;
	public AudioClip bombsaway;
	public GameObject buyammo_button;
	public bool buyammo_pushed = false;	
	public AudioClip C_medkit;
	public GameObject crouch_button;
	public bool crouch_pushed = false;	
	public AudioClip D_enemyhostiles;
	public AudioClip E_dragscreen;
	public AudioClip F_nicework;
	public GameObject fade_black;
	public bool firebutton_pushed = false;
	public AudioClip G_alertenemy;
	public GunScript gun_script;
	public AudioClip H_shootbutton;
	public AudioClip I_shortbursts;
	public InputItem input_aim;
	public InputItem input_crouch;
	public InputItem input_fire1;
	public InputItem input_mouse_x;
	public InputItem input_mouse_y;
	public InputItem input_reload;
	public InputItem input_switchweapon;
	public AudioClip J_buyammo;
	public AudioClip K_reload;		
	public AudioClip L_goodkill;
	public UILabel loading_label;
	public AudioClip M_sniper;
	public GameObject medkit_button;
	public bool medkit_pushed = false;
	public Drag mousex;
	public Drag mousey;
	public GameObject music_player;
	public AudioClip N_crouch;
	public NGUI_setup_script_Tutorial ngui_setup;
	public AudioClip O_barrier;
	public AudioClip P_aim;
	public AudioClip P2_takeoutsniper;
	public PlayerHealth player;
	public GameObject player_transform;
	public PlayerWeapons player_weapons;
	public GameObject playeranim;
	public player_setup playersetup;
	public AudioClip Q_sniperdown;
	public AudioClip R_enemeytank;
	public bool reached_bottom_of_update = false;
	public GameObject reload_button;
	public bool reload_pushed = false;
	public AudioClip S_dodamage;
	public bool set_health = false;
	public GameObject shoot_button;
	public bool sniper_go = false;	
	public bool Step_020_end = false;
	public bool Step_020_start = false;
	public bool Step_030_end = false;
	public bool Step_030_start = false;
	public bool Step_040_end = false;	
	public bool Step_050_end = false;
	public bool Step_050_start = false;
	public bool Step_060_end = false;	
	public bool Step_070_end = false;
	public bool Step_070_start = false;		
	public bool Step_080_end = false;
	public bool Step_080_start = false;
	public bool Step_090_end = false;
	public bool Step_100_end = false;
	public bool stop_music = false;
	public AudioClip T_airstrike;	
	public bool tank_go = false;
	public Tutorial_Airstrike tutorial_airstrike;
	public AudioClip U_allclear;	
	public AudioClip V_goodjob;
	public bool zombie_go = false;	
	
	public void Awake ()
	{
		// Mission globals are written in Awake, so they are in place before any Start runs in the
		// scene.
		Stuff.location = "ruined_city";
		Stuff.mission_type = "TUTORIAL";
		Stuff.zombie_onscreen = 2;
		Stuff.snipers_onscreen = 1;
		Stuff.vehicles_onscreen = 1;
		Stuff.aircraft_onscreen = 0;
		Stuff.total_enemies = 5;
		
		// These lookups are by scene path; if an object is missing, GetComponent is called on null
		// and throws.
		player = (PlayerHealth)GameObject.Find ("Player").GetComponent(typeof(PlayerHealth));
		player_transform = GameObject.Find ("Player");
		player_weapons = (PlayerWeapons)GameObject.Find ("Player/Weapon Camera").GetComponent(typeof(PlayerWeapons));
		playersetup = (player_setup)GameObject.Find ("INIT").GetComponent(typeof(player_setup));
		ngui_setup = (NGUI_setup_script_Tutorial)GameObject.Find ("NGUI_setup").GetComponent(typeof(NGUI_setup_script_Tutorial));		
		// Tutorial_Airstrike must sit on this same GameObject, since Step_110 sets its airstrike
		// flag.
		tutorial_airstrike = (Tutorial_Airstrike)GetComponent(typeof(Tutorial_Airstrike));	
		
		music_player = GameObject.Find ("MusicPlayer");
		
		mousex = (Drag)GameObject.Find ("Manager/InputManager/MouseX").GetComponent(typeof(Drag));
		mousey = (Drag)GameObject.Find ("Manager/InputManager/MouseY").GetComponent(typeof(Drag));
	}
	
	
	public void Start () 
	{
		// set the mouse sensitivity based on the resolution of the device
		if (Screen.width > 1400) 
		{
			mousex.sensitivity = 1.0f;
			mousey.sensitivity = 1.0f;
		}
		else if (Screen.width < 1000) 
		{
			mousex.sensitivity = 2.5f;
			mousey.sensitivity = 2.5f;
		}
		else 
		{
			mousex.sensitivity = 2.0f;
			mousey.sensitivity = 2.0f;
		}
		
		
		// set the inputs we want to look for
		input_mouse_x.id = "";
		input_mouse_y.id = "";
		input_crouch.id = "";
		input_fire1.id = "";
		input_aim.id = "";
		input_reload.id = "";
		input_switchweapon.id = "";
		
		
		StartCoroutine (Step_005 ());
		StartCoroutine (FadeSounds ());
	}
	
	
	public void Update () 
	{
		// Health is cut to 20 once, on the first frame it reads 100; the next check then raises
		// any lower health back to 20 every frame.
		if (!set_health && player.health == 100) {
			player.health = 20; 
			set_health = true;
		}
		
		if (player.health < 20) 
			player.health = 20;
		
		
		// *STEP 20*
		// if we reached step 20/21 and then touch the medkit icon
		if (medkit_pushed  && !Step_020_end ) 
		{
			Step_020_end = true;
			
			arrow_medkit.SetActive (false);

			StartCoroutine (Step_030 ()); 
		}
		
		
		// *STEP 30*
		// once we start to drag the screen
		if (Step_030_start) 
		{
			// The drag step ends once the player's yaw leaves the 14 to 16 degree band; for
			// example, dragging from 15 to 17 degrees clears Step_030_start and starts Step_040
			// once.
			if (player_transform.transform.eulerAngles.y > 16
			|| player_transform.transform.eulerAngles.y < 14) 
			{
				Step_030_start = false;
				
				StartCoroutine (Step_040 ());
			}
		}	
		

		// *STEP 40*
		// once we push the fire button for the first time then SHOTS FIRED
		if (firebutton_pushed && !Step_040_end) 
		{
			Step_040_end = true;
			
			arrow_shoot.SetActive (false);
			
			Step_050_start = true;
		}
		
		
		// *STEP 50*
		// once our clip is < 20 (or she is killing EVERYTHING) we need to buy more ammo
		if (Step_050_start && !Step_050_end) 
		{
			// Either condition ends step 50: the clip count falls below 20, or both zombies are
			// already dead.
			if (gun_script.clips < 20 || Stuff.level_infantry_kills == 2) 
			{
				Step_050_end = true;
				
				StartCoroutine (Step_060 ());
			}

		}
		
		// if she already killed a bunch of zombies and hits next step the kills remain and we display the message
		if (Stuff.level_infantry_kills == 2 && Step_050_end) 
		{
			Stuff.level_infantry_kills = 3;
			
			StartCoroutine (Step_065 ());
		}
		
		
		// *STEP 60*
		if (buyammo_pushed && !Step_060_end) 
		{
			Step_060_end = true;
			
			arrow_buyammo.SetActive (false);
			
			StartCoroutine (Step_070 ());
		}
		
		
		// *STEP 70*
		// after step 60 is over we start play step 70 and wait for them to use the reload button
		if (reload_pushed && Step_070_start) 
		{
			arrow_reload.SetActive (false);
			
			Step_070_start = false;
		}
		
		
		if (reload_pushed && !Step_070_end) 
		{
			Step_070_end = true;
			
			arrow_reload.SetActive (false);
		}
		
		
		// once we complete step 70 then she has killed 2 enemies and we enable step 80
		if (Step_070_end && Stuff.level_infantry_kills == 3 && !Step_080_start) 
		{
			Step_080_start = true;
			
			StartCoroutine (Step_080 ());
		}
		
		
		
		// *STEP 80*
		if (crouch_pushed && !Step_080_end) 
		{
			Step_080_end = true;
			
			arrow_crouch.SetActive (false);
			
			StartCoroutine (Step_090 ());
		}
		
		
		// *STEP 90*
		if (aim_pushed && !Step_090_end) 
		{
			Step_090_end = true;
			
			arrow_aim.SetActive (false);
			
			StartCoroutine (Step_095 ());
		}
		
		
		// *STEP 100*
		if (Stuff.level_sniper_kills == 1) 
		{
			Stuff.level_sniper_kills = 2;
	
            StartCoroutine(Step_100());
		}
		
		
		if (airstrike_pushed && !Step_100_end) 
		{
			Step_100_end = true;
			
			arrow_airstrike.SetActive(false);
			
			StartCoroutine(Step_110());
		}
		
		
		
		// *STEP 120*
		if (Stuff.level_vehicle_kills == 1) 
		{
			Stuff.level_vehicle_kills = 2;

            StartCoroutine(Step_120());
		}

		if (!reached_bottom_of_update) 
		{
			reached_bottom_of_update = true;
		}
	}
	
	
	/// <summary>
	/// Step_010 waits 4.5 seconds, which outlasts this fade (1 second delay plus 3 seconds), so the
	/// black overlay is fully clear before it is destroyed.
	/// </summary>
	public IEnumerator Step_005 ()
	{
		yield return new WaitForSeconds(1.0f);
		
		playeranim.animation.Play ("get_up_start");
		
		iTween.FadeTo(fade_black, iTween.Hash( "alpha", 0 , "time" , 3, "delay", 1, "easetype", iTween.EaseType.easeInOutSine ));
		
		StartCoroutine (Step_010 ());
	}
	
	
	public IEnumerator Step_010 ()
	{
		yield return new WaitForSeconds(4.5f);
		
		Destroy (fade_black);

		// Counting its waits, the medkit prompt comes 14.1 seconds after Step_010 begins.
		audio.volume = 1;
		audio.clip = A_getup;
		audio.Play ();
		
		yield return new WaitForSeconds(2.0f);
		
		playeranim.animation.Play ("get_up");
		
		yield return new WaitForSeconds(2.0f);
		
		audio.clip = B_enemy;
		audio.Play ();
		
		
		yield return new WaitForSeconds(5.6f);
		
		Step_020 ();
	}
	
	
	/// <summary>
	/// No wait is needed here; Update picks up from medkit_pushed.
	/// </summary>
	public void Step_020 ()
	{
		audio.clip =  C_medkit;
		audio.Play();
		
		arrow_medkit.SetActive(true);
		medkit_button.SetActive(true);
	}

	
	public IEnumerator Step_030 ()
	{		
		yield return new WaitForSeconds(0.8f);
		
		audio.clip =  D_enemyhostiles;
		audio.Play();
		
		yield return new WaitForSeconds(4.5f);

		arrow_drag.SetActive(true);
		
		
		audio.clip =  E_dragscreen;
		audio.Play();
		
		// The mouse axes are named only now, and Step_030_start then arms the yaw check in Update.
		input_mouse_x.id = "Mouse X";
		input_mouse_y.id = "Mouse Y";
		
		Step_030_start = true;
	}


	public IEnumerator Step_040 ()
	{
		yield return new WaitForSeconds(1.5f);
		
		arrow_drag.SetActive (false);
		
		audio.clip =  F_nicework;
		audio.Play();
		
		yield return new WaitForSeconds(1.4f);
		
		audio.clip = G_alertenemy;
		audio.Play ();
		
		yield return new WaitForSeconds(2.0f);
		
		zombie_go = true;
		
		yield return new WaitForSeconds(2.0f);
		
		audio.clip = H_shootbutton;
		audio.Play ();
		
		Vector3 pos;
		
		pos = reload_button.transform.localPosition; 
		// The reload button is moved to a local height of -60 before shooting is introduced.
		pos.y = -60; 
		reload_button.transform.localPosition = pos;

		// Both equipped slots get the same weapon id before WeaponLoadout is called.
		Stuff.weapons_equipped[0] = ("3454370");
		Stuff.weapons_equipped[1] = ("3454370");
		
		playersetup.WeaponLoadout ();
		
		arrow_shoot.SetActive(true);
		shoot_button.SetActive(true);
		
		input_fire1.id = "Fire1";
		input_reload.id = "Reload";
		
		// SetupControls is started again after each step that names new inputs or shows new
		// buttons, here and in Step_080 and Step_090.
		StartCoroutine (ngui_setup.SetupControls ());
		
		yield return new WaitForSeconds(2.0f);
		
		audio.clip = I_shortbursts;
		audio.Play();
	}
	
	
	public IEnumerator Step_060 ()
	{
		// The count is read at the start, before any wait, so kills made during the delays do not
		// change the branch taken.
		if (Stuff.level_infantry_kills == 2) 
		{
			yield return new WaitForSeconds(0.5f);
			
			audio.clip = L_goodkill;
			audio.Play();
			
			yield return new WaitForSeconds(1.5f);

			arrow_buyammo.SetActive(true);
			buyammo_button.SetActive(true);
			
			audio.clip =  J_buyammo;
			audio.Play();
			
			Stuff.level_infantry_kills = 3;
		}
		else 
		{
			arrow_buyammo.SetActive(true);	
			buyammo_button.SetActive(true);

			audio.clip =  J_buyammo;
			audio.Play();
		}
	}
	
	
	public IEnumerator Step_065 ()
	{
		yield return new WaitForSeconds(0.5f);
			
		// The good-kill line plays only if no other clip is playing on this source, so it never
		// cuts one off.
		if (!audio.isPlaying) 
		{
			audio.clip = L_goodkill;
			audio.Play();
		}
	}
	
	
	public IEnumerator Step_070 ()
	{
		yield return new WaitForSeconds(0.5f);
		
		arrow_reload.SetActive(true);
		Step_070_start = true;
		
		audio.clip = K_reload;
		audio.Play();
	}
	
	
	public IEnumerator Step_080 ()
	{		
		yield return new WaitForSeconds(0.2f);
		
		// sniper_go is raised before the voice line, giving the sniper two seconds to appear
		// first.
		sniper_go = true; 
		
		yield return new WaitForSeconds(2.0f);
		
		audio.clip = M_sniper;
		audio.Play();
		
		yield return new WaitForSeconds(2.0f);

		audio.clip =  N_crouch;
		audio.Play();
		
		arrow_crouch.SetActive(true);
		crouch_button.SetActive(true);
		
		input_crouch.id = "Crouch";
		
		StartCoroutine (ngui_setup.SetupControls ());
	}
	
	
	public IEnumerator Step_090 ()
	{			
		yield return new WaitForSeconds(1.0f);

		audio.clip =  O_barrier;
		audio.Play();
		
		yield return new WaitForSeconds(3.5f);

		audio.clip =  P_aim;
		audio.Play();	
		
		arrow_aim.SetActive(true);
		aim_button.SetActive(true);
		
		input_aim.id = "Aim";
		
		StartCoroutine (ngui_setup.SetupControls ());
	}
	
	
	public IEnumerator Step_095 ()
	{		
		yield return new WaitForSeconds(4.0f);
		
		// The prompt plays only if, four seconds after aiming, the sniper is still alive.
		if (Stuff.level_sniper_kills == 0) 
		{
			audio.clip =  P2_takeoutsniper;
			audio.Play();
		}

	}
	
	
	public IEnumerator Step_100 ()
	{		
		yield return new WaitForSeconds(0.6f);

		audio.clip =  Q_sniperdown;
		audio.Play();
		
		yield return new WaitForSeconds(2.3f);

		audio.clip =  R_enemeytank;
		audio.Play();
		
		// tank_go is raised while the tank line plays; the airstrike prompt follows 9 seconds
		// later.
		tank_go = true; 
		
		yield return new WaitForSeconds(6.0f);

		audio.clip =  S_dodamage;
		audio.Play();
		
		yield return new WaitForSeconds(3.0f);

		audio.clip =  T_airstrike;
		audio.Play();
		
		arrow_airstrike.SetActive(true);
		airstrike_button.SetActive(true);
	}
	
	
	public IEnumerator Step_110 ()
	{
		audio.clip =  bombsaway;
		audio.Play();
		
		yield return new WaitForSeconds(1.0f);

		// The airstrike flag is set one second after the bombs-away line begins.
		tutorial_airstrike.airstrike = true;
	}
	
	
	public IEnumerator Step_120 ()
	{
		stop_music = true; 
		
		yield return new WaitForSeconds(3.0f);

		audio.clip =  U_allclear;
		audio.Play();
		
		music_player.audio.Stop ();
		iTween.AudioTo(music_player, 1.0f, 1, 0.3f); 
				
		// Completion is flagged before the closing lines play, about 5.5 seconds before the scene
		// change.
		Stuff.tutorial_complete = true;
		
		yield return new WaitForSeconds(1.5f);

		audio.clip =  V_goodjob;
		audio.Play();
		
		yield return new WaitForSeconds(4.0f);
		
		loading_label.text = "Loading...";
		
		// Slot 1 is given another weapon id before the title scene loads.
		Stuff.weapons_equipped[1] = ("15143");
		
		Application.LoadLevel ("title_screen");		
	}
	
	
	public IEnumerator FadeSounds ()
	{
		// Starting 5 seconds after Start, the music volume fades to zero over 5 seconds.
		yield return new WaitForSeconds(5.0f);
		
		iTween.AudioTo(music_player, 0.0f, 1, 5.0f); 
	}
}
