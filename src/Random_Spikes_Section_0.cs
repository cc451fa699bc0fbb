/*
 * Each time an object tagged Player enters this trigger, two copies of prefab appear at y 50, z 0,
 * each with its own x from 45 to 224.
 */
using UnityEngine;

public class Random_Spikes_Section_0 : MonoBehaviour
{
    public GameObject prefab;
    // Start is called before the first frame update
    void Start()
    {
        
    }


    void OnTriggerEnter(Collider info){
        if (info.tag == ("Player")){
            for (int i = 0; i < 2; i++){
            Vector3 position = new Vector3(Random.Range(45, 225), 50, UnityEngine.Random.Range(0, 0));
            Instantiate(prefab, position, transform.rotation);
            }
        }
        
    }

}
