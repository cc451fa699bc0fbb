/*
 * When the Player enters the trigger, spawns one prefab copy with the trigger's rotation at height
 * 42, z 0, and a random whole-number x from 200 to 224.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

[Serializable]
public class Gameplay_Barricades_Intro : MonoBehaviour
{
    public GameObject prefab;

    public virtual void Start()
    {
    }

    public virtual void OnTriggerEnter(Collider info)
    {
        if (info.tag == "Player")
        {
            for (int i = 0; i < 1; i++)
            {
                Vector3 position = new Vector3(UnityEngine.Random.Range(200, 225), 42f, UnityEngine.Random.Range(0f, 0f));
                Instantiate(prefab, position, this.transform.rotation);
                  }
          }
    }
}
