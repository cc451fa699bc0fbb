/*
 * When an object tagged Player enters this trigger, this waits briefly, then spawns one copy of
 * prefab at x 150 with y from 50 to 59.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Random_Hornets01 : MonoBehaviour
{
    public GameObject prefab;
    // Start is called before the first frame update
    void Start()
    {
        
    }

   /// <summary>
   /// Unity runs OnTriggerEnter as a coroutine when it returns IEnumerator, so the wait does not
   /// block the physics step.
   /// </summary>
   IEnumerator OnTriggerEnter(Collider info){
       if (info.tag == ("Player")){
           yield return new WaitForSeconds(0.001f);
           for (int i = 0; i < 1; i++){
           Vector3 position = new Vector3(Random.Range(150, 150), Random.Range(50, 60), 0);
           Instantiate(prefab, position, transform.rotation);
           }
       }
       
   }

}
