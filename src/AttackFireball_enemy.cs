/*
 * Start runs as a coroutine: it waits lifespan seconds, one by default, and then destroys its own
 * game object.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using Boo.Lang;
using Object = UnityEngine.Object;

[Serializable]
public class AttackFireball_enemy : MonoBehaviour
{
    public float damage = 50f;
    
    public Transform explosivePrefab;
    
    public float lifespan = 1f;
    
    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(lifespan);
        Object.Destroy(gameObject);
    }
    
    public virtual void Main()
    {
    }
}
