using UnityEngine;

public class Random_Gold_Section_1 : MonoBehaviour
{
    public GameObject prefab;
    // Start is called before the first frame update
    void Start()
    {
        for (int i = 0; i < 10; i++){
        Vector3 position = new Vector3(Random.Range(1000, 1000+475), 50, UnityEngine.Random.Range(0, 0));
        Instantiate(prefab, position, transform.rotation);
        }
    }

}
