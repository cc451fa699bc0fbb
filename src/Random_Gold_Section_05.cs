/*
 * Spawns copies of prefab at random x positions each time an object tagged Player enters this
 * trigger, rotated like this object.
 */
using UnityEngine;

public class Random_Gold_Section_05 : MonoBehaviour
{
    public GameObject prefab;
    // Start is called before the first frame update
    void Start()
    {
        
    }


    void OnTriggerEnter(Collider info){
        if (info.tag == ("Player")){
            for (int i = 0; i < 2; i++){
            // Two passes each place one copy at y 50 with x from 845 to 1024 and one at y 70 with
            // x from 870 to 999, so each entry adds four.
            Vector3 position = new Vector3(Random.Range(1015-170, 1015+10), 50, 0);
            Instantiate(prefab, position, transform.rotation);
                for (int o = 0; o < 1; o++){
                Vector3 position2 = new Vector3(Random.Range(945-75, 945+55), 70, UnityEngine.Random.Range(0, 0));
                Instantiate(prefab, position2, transform.rotation);
                }
            }
        }
        
    }

}
