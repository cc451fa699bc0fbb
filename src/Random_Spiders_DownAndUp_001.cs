/*
 * Spawns two copies of prefab once at startup at z -1, one with x from 1035 to 1059 and one with x
 * from 25 to 34.
 */
using UnityEngine;

public class Random_Spiders_DownAndUp_001 : MonoBehaviour
{
    public GameObject prefab;
    // Start is called before the first frame update
    void Start()
    {
        for (int i = 0; i < 1; i++){
            // Each copy makes its own y draw, so the two copies need not share a height.
            Vector3 position = new Vector3(Random.Range(860+175, 860+200), Random.Range(28, 15), Random.Range(-1, -1));
            Instantiate(prefab, position, transform.rotation);
        }

         for (int o = 0; o < 1; o++){
            Vector3 position2 = new Vector3(Random.Range(35-10, 35), Random.Range(28, 15), Random.Range(-1, -1));
            Instantiate(prefab, position2, transform.rotation);
        }   

        

         
    }

}
