/*
 * Every Player entry into this trigger spawns two prefab copies with the trigger's rotation at
 * random x, the first at height 50 and the second at 70, both at z 0.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

[Serializable]
public class Gameplay_Barricades04 : MonoBehaviour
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
                // Random.Range with ints excludes its upper bound, so x is a whole number from 645
                // to 824.
                Vector3 position = new Vector3(UnityEngine.Random.Range(645, 825), 50f, UnityEngine.Random.Range(0f, 0f));
                Instantiate(prefab, position, this.transform.rotation);
                for (int i1=0; i1<1; i1++)
                {
                    Vector3 position2 = new Vector3(UnityEngine.Random.Range(645, 825), 70f, UnityEngine.Random.Range(0f, 0f));
                    Instantiate(prefab, position2, this.transform.rotation);
                }
                  }
          }
    }
}
