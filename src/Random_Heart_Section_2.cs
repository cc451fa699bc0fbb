/*
 * Each time an object tagged Player enters this trigger, one copy of prefab appears at y 50, z 0,
 * with x from 245 to 424.
 */
using UnityEngine;

public class Random_Heart_Section_2 : MonoBehaviour
{
    public GameObject prefab;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    void OnTriggerEnter(Collider info){
        if (info.tag == ("Player")){
            for (int i = 0; i < 1; i++){
            Vector3 position = new Vector3(Random.Range(245, 425), 50, 0);
            Instantiate(prefab, position, transform.rotation);
            }
        }
        
    }
}
