/*
 * Spawns zombie enemies and one optional boss into the scene from prefabs held in the shared Stuff
 * settings. Start copies those prefabs and their color codes into local arrays and clamps the
 * shared on-screen and prespawn limits. Each frame, Update first retries a one-time prespawn near
 * Zombie_Count's random positions. It then runs a countdown that calls SpawnZombie every time_wait
 * seconds at an open spawn point. Zombie_Count.count is the shared tally that caps how many
 * zombies exist at once, and RadioAlert re-arms the approach radio cue once the cap is reached.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Zombie_Spawn_backup : MonoBehaviour
{
    public GameObject alternate_zombie;
    public GameObject boss;
    public GameObject boss_headbone_offset;
    public GameObject boss_headbone_offset_spawned;
    public GameObject boss_health_bar_prefab;
    public bool boss_spawned;
    public bool can_play_audio = true;
    public int can_prespawn;
    public bool empty;
    /// <summary>
    /// Each enemy slot lines up by index with enemy_color and enemy_navmesh, so index 3 names one
    /// prefab, its color code and its agent.
    /// </summary>
    public GameObject[] enemy = new GameObject[6];
    public Zombie_Brain enemy_brain;
    public int[] enemy_color = new int[6];
    public NavMeshAgent[] enemy_navmesh = new UnityEngine.NavMeshAgent[6];
    public int enemy_select;
    public GameObject enemy_spawned;
    public GameObject last_enemy;
    public float navmesh_baseoffset = -0.02f;
    public int open_spawn_count;
    /// <summary>
    /// Scratch list rebuilt on every SpawnZombie call, holding the indices of spawn points whose
    /// switch allows spawning; only the first open_spawn_count entries are valid.
    /// </summary>
    public int[] open_spawn_point = new int[20];
    public bool prespawn_done;
    public int prespawn_point_select;
    public GameObject[] spawn_point = new GameObject[20];
    public int spawn_point_select;
    public spawn_point_switch[] spawn_point_switch = new spawn_point_switch[20];
    public spawner_global spawnerglobal;
    /// <summary>
    /// Seconds between spawn attempts; time_wait_count counts down from it in Update.
    /// </summary>
    public float time_wait = 1.5f;
    public float time_wait_count;
    public int total_spawn_points;
    public float wave_wait_time = 6;
    public Zombie_Count zombie_count;

    public virtual void Awake()
    {
        // Awake caches the spawner_global and Zombie_Count components, so both must sit on the
        // same GameObject as this script.
        can_prespawn = 0;
        enemy_select = Random.Range(0, enemy.Length);
        time_wait_count = time_wait;
        spawnerglobal = (spawner_global) GetComponent(typeof(spawner_global));
        zombie_count = (Zombie_Count) GetComponent(typeof(Zombie_Count));
        Debug.Log("Zombie_Spawn function Awake - complete");
    }

    public virtual void Start()
    {
        alternate_zombie = (GameObject) Resources.Load("zombie_06_male_casual");
        // Every one of the six slots is read with GetComponent in the loop below, so each
        // Stuff.zombie_N must hold a prefab with a NavMeshAgent.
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
        if (!boss && Stuff.boss_prefab)
        {
            boss = Stuff.boss_prefab;
        }
        boss_spawned = false;
        can_play_audio = true;
        for (int i = 0; i < enemy.Length; i++)
        {
            enemy_navmesh[i] = (NavMeshAgent) enemy[i].GetComponent("NavMeshAgent");
            // The offset is written to the prefab's agent rather than to an instance, so each
            // zombie instantiated from it later starts with this value.
            enemy_navmesh[i].baseOffset = navmesh_baseoffset;
        }
        // The on-screen cap is forced into the range 6 to 12, so a setting of 3 becomes 6 and a
        // setting of 15 becomes 12.
        if (Stuff.zombies_onscreen < 6)
        {
            Stuff.zombies_onscreen = 6;
        }
        else
        {
            if (Stuff.zombies_onscreen > 12)
            {
                Stuff.zombies_onscreen = 12;
            }
        }
        // At most five zombies are prespawned; a setting of 8 becomes 5.
        if (Stuff.zombie_prespawn_amount > 5)
        {
            Stuff.zombie_prespawn_amount = 5;
        }
        Debug.Log("Zombie_Spawn function START - complete");
        return;
    }

    public virtual void Prespawn()
    {
        if (zombie_count.prespawn_ready)
        {
            // can_prespawn is not reset between frames, so it keeps adding the number of enabled
            // random positions on each call and drops back to 0 once it passes 100.
            for (int index = 0; index < zombie_count.random_position_totalsize; ++index)
            {
                if (zombie_count.random_position_switch[index])
                {
                    can_prespawn = can_prespawn + 1;
                }
                if (can_prespawn > 100)
                {
                    can_prespawn = 0;
                }
            }
            // Prespawning needs at least five enabled-position counts in total and is skipped on
            // the level named level_highway_A; prespawn_done stops any later attempt.
            if (!prespawn_done && can_prespawn > 4 && Application.loadedLevelName != "level_highway_A")
            {
                for (int j = 0; j < Stuff.zombie_prespawn_amount; j++)
                {
                    Debug.Log("Pre Spawn Zombie " + j);
                    // Draws random positions until it lands on one whose switch is enabled.
                    do
                    {
                        prespawn_point_select = Random.Range(0, zombie_count.random_position_totalsize);
                    } while (!zombie_count.random_position_switch[prespawn_point_select]);
                    // The upper bound of Random.Range for ints is exclusive, so only the first
                    // four enemy slots (0 to 3) are chosen here.
                    enemy_select = Random.Range(0, 4);
                    Quaternion rotation = Quaternion.Euler(0f, Random.Range(0, 360), 0f);
                    // Prefabs whose name has 20, 21 or 22 at characters 7 and 8 are replaced by
                    // alternate_zombie, and no Zombie_Brain flags are set on that replacement.
                    if (enemy[enemy_select].name.Substring(7, 2) == "20" || enemy[enemy_select].name.Substring(7, 2) == "21" || enemy[enemy_select].name.Substring(7, 2) == "22")
                    {
                        enemy_spawned = (GameObject) Object.Instantiate(alternate_zombie, zombie_count.random_position[prespawn_point_select].transform.position + new Vector3(Random.Range(-0.5f, 0.5f), 0f, Random.Range(-0.5f, 0.5f)), rotation);
                    }
                    else
                    {
                        enemy_spawned = (GameObject) Object.Instantiate(enemy[enemy_select], zombie_count.random_position[prespawn_point_select].transform.position + new Vector3(Random.Range(-0.5f, 0.5f), 0f, Random.Range(-0.5f, 0.5f)), rotation);
                        enemy_brain = (Zombie_Brain) enemy_spawned.GetComponent(typeof(Zombie_Brain));
                        // Color code 0 or 1 marks a prespawned zombie, with 1 also burnt; code 2
                        // is red and angry but is not flagged as prespawned.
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
                    zombie_count.count++;
                }
                prespawn_done = true;
            }
        }
        return;
    }

    public virtual void Update()
    {
        if (!prespawn_done)
        {
            Prespawn();
        }
        // Mathf.Max keeps the countdown from going below zero, so a long frame triggers at most
        // one spawn attempt.
        time_wait_count = Mathf.Max(0f, time_wait_count - Time.deltaTime);
        if (time_wait_count <= 0f && spawnerglobal.ready && !Stuff.mission_complete)
        {
            System.GC.Collect();
            // The timer restarts before the spawn call whether or not SpawnZombie actually places
            // an enemy.
            time_wait_count = time_wait;
            SpawnZombie();
        }
    }

    /// <summary>
    /// Re-enables the approach audio cue after wave_wait_time / 1.5 seconds, which is 4 seconds at
    /// the default of 6.
    /// </summary>
    public virtual IEnumerator RadioAlert()
    {
        yield return new WaitForSeconds(wave_wait_time / 1.5f);
        can_play_audio = true;
    }

    public virtual void SpawnZombie()
    {
        if (zombie_count.count < Stuff.zombies_onscreen && spawnerglobal.ready && !Stuff.mission_complete)
        {
            Debug.Log("Zombie_Spawn function UPDATE - init loop");
            // The approach cue fires only when no other cue is active (approach_type "none") and
            // can_play_audio is set; clearing can_play_audio blocks it until RadioAlert runs.
            if (Stuff.mission_type != "DEFEND" && !Stuff.radio_busy && can_play_audio && Stuff.approach_type == "none" && (Stuff.aircraft_onscreen == 0 || Stuff.vehicles_onscreen == 0))
            {
                Stuff.enemy_approaching = true;
                Stuff.approach_type = "soldier";
                can_play_audio = false;
            }
            enemy_select = Random.Range(0, enemy.Length);
            Debug.Log("spawn_point_select init");
            open_spawn_count = 0;
            // Only the first total_spawn_points entries are scanned, so that value must not exceed
            // the 20-slot arrays.
            for (int i = 0; i < total_spawn_points; i++)
            {
                if (spawn_point_switch[i].can_spawn)
                {
                    open_spawn_point[open_spawn_count] = i;
                    open_spawn_count++;
                }
            }
            // At least three open spawn points are required; with two or fewer, nothing spawns and
            // the count is unchanged.
            if (open_spawn_count > 2)
            {
                spawn_point_select = open_spawn_point[Random.Range(0, open_spawn_count)];
                Debug.Log("Instantiate Zombie");
                // In BOSS missions the boss replaces one regular spawn once total_enemy_spawns
                // exceeds a quarter of total_enemies. With total_enemies 40, this happens once the
                // count passes 10, and boss_spawned keeps it to a single boss.
                if (Stuff.mission_type == "BOSS" && Stuff.total_enemy_spawns > Stuff.total_enemies / 4 && !boss_spawned)
                {
                    boss_spawned = true;
                    enemy_spawned = (GameObject) Object.Instantiate(boss, spawn_point[spawn_point_select].transform.position, Quaternion.identity);
                    Stuff.boss_prefab_spawned = enemy_spawned;
                    enemy_brain = (Zombie_Brain) enemy_spawned.GetComponent(typeof(Zombie_Brain));
                    enemy_brain.is_boss = true;
                    enemy_brain.hitpoints = Stuff.boss_health;
                    enemy_brain.is_angry = Stuff.boss_angry;
                    // The offset object is parented to the boss's head bone and raised 2.8 units,
                    // and it is published as Stuff.boss_headbone.
                    boss_headbone_offset_spawned = (GameObject) Object.Instantiate(boss_headbone_offset, enemy_spawned.transform.position, Quaternion.identity);
                    boss_headbone_offset_spawned.transform.parent = enemy_brain.head_bone;
                    boss_headbone_offset_spawned.transform.position += Vector3.up * 2.8f;
                    Stuff.boss_headbone = boss_headbone_offset_spawned;
                    Object.Instantiate(boss_health_bar_prefab, enemy_spawned.transform.position, Quaternion.identity);
                }
                else if (enemy[enemy_select].name.Substring(7, 2) == "20" || enemy[enemy_select].name.Substring(7, 2) == "21" || enemy[enemy_select].name.Substring(7, 2) == "22")
                {
                    // These prefabs are replaced by alternate_zombie only in SNIPER missions;
                    // elsewhere the chosen prefab is used unchanged.
                    if (Stuff.mission_type == "SNIPER")
                    {
                        enemy_spawned = (GameObject) Object.Instantiate(alternate_zombie, spawn_point[spawn_point_select].transform.position, Quaternion.identity);
                    }
                    else
                    {
                        enemy_spawned = (GameObject) Object.Instantiate(enemy[enemy_select], spawn_point[spawn_point_select].transform.position, Quaternion.identity);
                    }
                }
                else
                {
                    enemy_spawned = (GameObject) Object.Instantiate(enemy[enemy_select], spawn_point[spawn_point_select].transform.position, Quaternion.identity);
                    // Color code 0 leaves the brain untouched, so enemy_brain keeps pointing at
                    // whichever zombie last needed flags.
                    switch (enemy_color[enemy_select])
                    {
                        case 1:
                            enemy_brain = (Zombie_Brain) enemy_spawned.GetComponent(typeof(Zombie_Brain));
                            enemy_brain.is_burnt = true;
                            break;
                        case 2:
                            enemy_brain = (Zombie_Brain) enemy_spawned.GetComponent(typeof(Zombie_Brain));
                            enemy_brain.is_red = true;
                            enemy_brain.is_angry = true;
                            break;
                    }
                }
                last_enemy = enemy[enemy_select];
                // Boss and regular spawns alike add to the on-screen count and the mission-wide
                // spawn total, which is mirrored into Zombie_Count.
                zombie_count.count++;
                Stuff.total_enemy_spawns++;
                zombie_count.total_spawns = Stuff.total_enemy_spawns;
            }
        }
        else
        {
            // RadioAlert is started only when the count equals the cap exactly, not when it goes
            // above it.
            if (zombie_count.count == Stuff.zombies_onscreen)
            {
                StartCoroutine(RadioAlert());
            }
        }
    }

    public virtual void Main()
    {
    }
}
