using UnityEngine;

public class Random_Spikes_Section_1_5 : MonoBehaviour
{
    public GameObject prefab;
    // Start is called before the first frame update
    void Start()
    {
        for (int i = 0; i < 10; i++){
        Vector3 position = new Vector3(Random.Range(1500, 1500+475), 50, UnityEngine.Random.Range(0, 0));
        Instantiate(prefab, position, transform.rotation);
        }
    }

}
