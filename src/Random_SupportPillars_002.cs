/*
 * Places eight copies of prefab once at startup across x 645 to 1024, split into fixed x bands
 * plus two free placements at a larger z.
 */
using UnityEngine;

public class Random_SupportPillars_002 : MonoBehaviour
{
    public GameObject prefab;
    // Start is called before the first frame update
    void Start()
    {
        for (int i = 0; i < 2; i++){
            // The bands run 645–744, 745–844, 845–944 and 945–1024 and get two, one, two and one
            // copies, all with y from 38 to 41 and z fixed at 6.35.
            Vector3 position = new Vector3(Random.Range(655-10, 655+90), Random.Range(41-3, 41+1), Random.Range(6.35f, 6.35f));
            Instantiate(prefab, position, transform.rotation);
        }
        for (int i = 0; i < 1; i++){
            Vector3 position = new Vector3(Random.Range(745, 845), Random.Range(41-3, 41+1), Random.Range(6.35f, 6.35f));
            Instantiate(prefab, position, transform.rotation);
        }

        for (int i = 0; i < 2; i++){
            Vector3 position = new Vector3(Random.Range(845, 945), Random.Range(41-3, 41+1), Random.Range(6.35f, 6.35f));
            Instantiate(prefab, position, transform.rotation);
        }

        for (int i = 0; i < 1; i++){
            Vector3 position = new Vector3(Random.Range(945, 1035-10), Random.Range(41-3, 41+1), Random.Range(6.35f, 6.35f));
            Instantiate(prefab, position, transform.rotation);
        }

        for (int i = 0; i < 2; i++){
            // The last two copies can land anywhere from 645 to 1024 with z from 8 to 11, because
            // integer Range excludes its upper bound.
            Vector3 position = new Vector3(Random.Range(655-10, 1035-10), Random.Range(41-3, 41+1), Random.Range(8, 12));
            Instantiate(prefab, position, transform.rotation);
        }

    }

}
