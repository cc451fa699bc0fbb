using UnityEngine;

public class Random_LightRays_002 : MonoBehaviour
{
    public GameObject prefab;
    // Start is called before the first frame update
    void Start()
    {
        for (int i = 0; i < 1; i++){
        Vector3 position = new Vector3(Random.Range(785, 785), Random.Range(25, 25), Random.Range(10, 10));
        Instantiate(prefab, position, transform.rotation);
        }
    }

}
