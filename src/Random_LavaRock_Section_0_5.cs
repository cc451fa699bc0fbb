using UnityEngine;

public class Random_LavaRock_Section_0_5 : MonoBehaviour
{
    public GameObject prefab;
    // Start is called before the first frame update
    void Start()
    {
        for (int i = 0; i < 10; i++){
        Vector3 position = new Vector3(Random.Range(35, 35+440), Random.Range(25, 10), Random.Range(-1, -1));
        Instantiate(prefab, position, transform.rotation);
        }
    }
}
