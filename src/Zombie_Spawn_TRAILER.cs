/*
 * Spawns zombies on a timer from a sliding window of prefabs loaded by name, with no cap or
 * mission checks. Start loads every name in zombie_array from Resources. Update counts down
 * time_wait and then calls SpawnZombie, which draws one of four consecutive types starting at
 * zombie_range and places it at one of six spawn points. Keys move the window and set the
 * speed_type of the Zombie_Count found in Awake.
 */
using UnityEngine;

[System.Serializable]
public class Zombie_Spawn_TRAILER : MonoBehaviour
{
	public Zombie_Count zombiecount;
	/// <summary>
	/// Names follow the zombie_NN_ pattern, and SpawnZombie reads those two digits with
	/// Substring(7, 2).
	/// </summary>
	public string[] zombie_array = new string[]{"zombie_00_female_casual","zombie_01_female_office","zombie_02_old_man","zombie_03_female_sport","zombie_04_male_black","zombie_05_female_sport_brown","zombie_06_male_casual","zombie_07_police","zombie_08_male_fat","zombie_09_soldier_A","zombie_10_soldier_A_armor","zombie_11_soldier_big","zombie_12_soldier_big_bomber","zombie_13_ghoul","zombie_14_ghoul_fire","zombie_15_ghoul_firetoss","zombie_16_puker_female_sport","zombie_17_puker_old_man","zombie_18_puker_female_brown","zombie_19_puker_male_black","zombie_20_dog_A","zombie_21_dog_B","zombie_22_dog_C","zombie_23_Boss_A","zombie_24_Boss_B","zombie_25_Boss_C","zombie_26_puker_armor","zombie_27_puker_male_fat","zombie_28_puker_soldier_big"};
	/// <summary>
	/// Index of the first of the four types SpawnZombie can draw.
	/// </summary>
	public int zombie_range;
	public GameObject[] enemy = new GameObject[6];
	public int[] enemy_color = new int[6];
	public NavMeshAgent[] enemy_navmesh = new NavMeshAgent[6];
	public float navmesh_baseoffset = -0.02f;
	public GameObject[] spawn_point = new GameObject[6];
	public GameObject last_enemy;
	public GameObject enemy_spawned;
	public Zombie_Brain enemy_brain;
	public int enemy_select;
	public int spawn_point_select;
	public float time_wait = 1.5f;
	public float time_wait_count;
	public bool empty;
	public float wave_wait_time = 6.0f;
	public bool can_play_audio = true;
	
	
	public virtual void Awake()
	{
		// The Zombie_Count is read from the object named _SuperSpawner only if that object exists;
		// the q, w and e keys need it set.
		if (GameObject.Find("_SuperSpawner"))
		{
		zombiecount = GameObject.Find("_SuperSpawner").GetComponent(typeof(Zombie_Count)) as Zombie_Count;
		}
		enemy_select = UnityEngine.Random.Range(0, enemy.Length);
		time_wait_count = time_wait;
		Debug.Log("Zombie_Spawn function Awake - complete");
	}
	
	
	public virtual void Start()
	{

		// One slot per name in zombie_array, whatever size the fields start with.
		enemy = new GameObject[zombie_array.Length];
		enemy_navmesh = new NavMeshAgent[zombie_array.Length];
		for (int i = 0; i < zombie_array.Length; i++)
		{
			enemy[i] = Resources.Load(zombie_array[i]) as GameObject;
		}



		can_play_audio = true;
		// Each loaded prefab's agent gets the base offset, so every name must load a prefab that
		// has a NavMeshAgent.
		for (int i = 0; i < enemy.Length; i++)
		{
			enemy_navmesh[i] = enemy[i].GetComponent("NavMeshAgent") as NavMeshAgent;
			enemy_navmesh[i].baseOffset = navmesh_baseoffset;
		}

		Debug.Log("Zombie_Spawn function START - complete");
	}
	
	
	public virtual void Update()
	{
		if (Input.GetKeyDown("z"))
		{
			// Each press moves the spawn window two types up the list, stopping at the last four.
			zombie_range = Mathf.Min(zombie_range + 2, enemy.Length - 4);
		}
		// The q, w and e keys set speed_type to 0, 1 and 2 on the shared Zombie_Count.
		if (Input.GetKeyDown("q"))
		{
			zombiecount.speed_type = 0;
		}
		if (Input.GetKeyDown("w"))
		{
			zombiecount.speed_type = 1;
		}
		if (Input.GetKeyDown("e"))
		{
			zombiecount.speed_type = 2;
		}

		time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);

		// This spawns every time_wait seconds regardless of pause, mission state or how many
		// zombies are on screen.
		if (time_wait_count <= 0)
		{
			System.GC.Collect();
			time_wait_count = time_wait;
			SpawnZombie();

		}
	}

	
	public virtual void SpawnZombie()
	{

		Debug.Log("Zombie_Spawn function UPDATE - init loop");
		
		if (Stuff.mission_type != "DEFEND" && !Stuff.radio_busy && can_play_audio && Stuff.approach_type == "none")
		{
			if (Stuff.aircraft_onscreen == 0 || Stuff.vehicles_onscreen == 0)
			{
				Stuff.enemy_approaching = true;

				Stuff.approach_type = "soldier";
				can_play_audio = false;
			}
		}
		
		// The upper bound is exclusive, so a zombie_range of 6 draws types 6 to 9; capping
		// zombie_range at enemy.Length - 4 keeps the draw inside the array.
		enemy_select = UnityEngine.Random.Range(zombie_range, zombie_range + 4);
		
		Debug.Log("spawn_point_select init");
		// Any of the six spawn slots can be chosen, so all six must be assigned.
		spawn_point_select = UnityEngine.Random.Range(0, 6);
		
		Debug.Log("Instantiate Zombie");
		
		if (enemy[enemy_select].name.Substring(7, 2) == "20" || enemy[enemy_select].name.Substring(7, 2) == "21" || enemy[enemy_select].name.Substring(7, 2) == "22")
		{
			enemy_spawned = Instantiate(enemy[enemy_select], spawn_point[spawn_point_select].transform.position, Quaternion.identity) as GameObject;
		}
		else
		{
			enemy_spawned = Instantiate(enemy[enemy_select], spawn_point[spawn_point_select].transform.position, Quaternion.identity) as GameObject;
		}
		
		last_enemy = enemy[enemy_select];
		// Only the mission total rises; the count in Zombie_Count is left alone.
		Stuff.total_enemy_spawns++;
	}
	
	
	public virtual void Main()
	{
	}
}
