/*
 * Places two copies of prefab once at startup, one with x from 1043 to 1059 and one with x from 25
 * to 29.
 */
using UnityEngine;

public class Random_Gold_Transition_Area : MonoBehaviour
{
    public GameObject prefab;
    // Start is called before the first frame update
    void Start()
    {
        for (int i = 0; i < 1; i++){
            // Range with equal bounds returns that bound, so y is always 55 and z always 0; only x
            // varies.
            Vector3 position = new Vector3(Random.Range(1034+9, 1034+26), Random.Range(56-1, 56-1), Random.Range(0, 0));
            Instantiate(prefab, position, transform.rotation);
        }

         for (int o = 0; o < 1; o++){
            Vector3 position2 = new Vector3(Random.Range(35-10, 35-5), Random.Range(56-1, 56-1), Random.Range(0, 0));
            Instantiate(prefab, position2, transform.rotation);
        }   

        

         
    }

}
