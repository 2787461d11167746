/*
 * Finds the heart object under the player's weapon camera by path once at start, then turns this
 * object to face it every frame.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class Agent_test_lookat : MonoBehaviour
{
    public GameObject target;
    
    // Use this for initialization
    public virtual void Start()
    {
        target = GameObject.Find("Player/Weapon Camera/heart");
    }
    
    public virtual void Update()
    {
        transform.LookAt(target.transform);
    }
    
    public virtual void Main()
    {
    }
}
