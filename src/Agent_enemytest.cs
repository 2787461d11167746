using System;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class Agent_enemytest : MonoBehaviour
{
    public Transform target;
    
    public NavMeshAgent agent;
    
    // Use this for initialization
    public virtual void Start()
    {
        // Caches the agent once. Update assumes both the agent and target are present.
        agent = (NavMeshAgent) GetComponent(typeof (NavMeshAgent));
    }
    
    // Update is called once per frame
    public virtual void Update()
    {
        // Re-targets every frame, so the agent follows the target as it moves.
        agent.destination = target.position;
    }
    
    public virtual void Main()
    {
    }
}
