using UnityEngine;

public class Random_LavaRock_UpAndDown_002 : MonoBehaviour
{
    public GameObject prefab;
    // Start is called before the first frame update
    void Start()
    {
        for (int i = 0; i < 4; i++){
        Vector3 position = new Vector3(Random.Range(645, 645+380), Random.Range(28, 15), Random.Range(-1, -1));
        Instantiate(prefab, position, transform.rotation);
        }
    }

}
