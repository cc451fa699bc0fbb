/*
 * Each time the Player enters this trigger, spawns two prefab copies with this trigger's rotation
 * at random x, one at height 50 and one at 70, both at z 0.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

[Serializable]
public class Gameplay_Barricades02 : MonoBehaviour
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
                // Integer arguments pick the int overload of Random.Range, so x is a whole number
                // from 255 to 424.
                Vector3 position = new Vector3(UnityEngine.Random.Range(255, 425), 50f, UnityEngine.Random.Range(0f, 0f));
                Instantiate(prefab, position, this.transform.rotation);
                for (int i1=0; i1<1; i1++)
                {
                    Vector3 position2 = new Vector3(UnityEngine.Random.Range(255, 425), 70f, UnityEngine.Random.Range(0f, 0f));
                    Instantiate(prefab, position2, this.transform.rotation);
                }
                  }
          }
    }
}
