/*
 * Places seven copies of prefab once at startup across x 50 to 424, giving each x band a fixed
 * number of copies and letting one more land anywhere in that span.
 */
using UnityEngine;

public class Random_SupportPillars_001 : MonoBehaviour
{
    public GameObject prefab;
    // Start is called before the first frame update
    void Start()
    {
        for (int i = 0; i < 1; i++){
            // The bands run 50–149, 150–249, 250–349 and 350–424 and get one, two, one and two
            // copies, all with y from 38 to 41 and z fixed at 6.35.
            Vector3 position = new Vector3(Random.Range(39+11, 39+111), Random.Range(41-3, 41+1), Random.Range(6.35f, 6.35f));
            Instantiate(prefab, position, transform.rotation);
        }

        for (int i = 0; i < 2; i++){
            Vector3 position = new Vector3(Random.Range(150, 250), Random.Range(41-3, 41+1), Random.Range(6.35f, 6.35f));
            Instantiate(prefab, position, transform.rotation);
        }

        for (int i = 0; i < 1; i++){
            Vector3 position = new Vector3(Random.Range(250, 350), Random.Range(41-3, 41+1), Random.Range(6.35f, 6.35f));
            Instantiate(prefab, position, transform.rotation);
        }

        for (int i = 0; i < 2; i++){
            Vector3 position = new Vector3(Random.Range(350, 435-10), Random.Range(41-3, 41+1), Random.Range(6.35f, 6.35f));
            Instantiate(prefab, position, transform.rotation);
        }

        for (int i = 0; i < 1; i++){
            // The seventh copy can land anywhere from 50 to 424 and gets a larger z, from 8 to 11,
            // because integer Range excludes its upper bound.
            Vector3 position = new Vector3(Random.Range(39+11, 435-10), Random.Range(41-3, 41+1), Random.Range(8, 12));
            Instantiate(prefab, position, transform.rotation);
        }

    }

}
