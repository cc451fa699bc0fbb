/*
 * Each time the Player enters this trigger, spawns two copies of prefab with this trigger's
 * rotation at random x, one at height 50 and one at 70, both at z 0.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

[Serializable]
public class Gameplay_Barricades : MonoBehaviour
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
                // The int overload of Random.Range excludes its maximum, so x is a whole number
                // from 45 to 224.
                Vector3 position = new Vector3(UnityEngine.Random.Range(45, 225), 50f, UnityEngine.Random.Range(0f, 0f));
                Instantiate(prefab, position, this.transform.rotation);
                for (int i1=0; i1<1; i1++)
                {
                    Vector3 position2 = new Vector3(UnityEngine.Random.Range(45, 225), 70f, UnityEngine.Random.Range(0f, 0f));
                    Instantiate(prefab, position2, this.transform.rotation);
                }
                  }
          }
    }
}
