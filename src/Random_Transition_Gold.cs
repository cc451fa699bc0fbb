using UnityEngine;

public class Random_Transition_Gold : MonoBehaviour
{
    public GameObject prefab;
    // Start is called before the first frame update
    void Start()
    {
        for (int i = 0; i < 2; i++){
            Vector3 position = new Vector3(Random.Range(870, 1080), 50, UnityEngine.Random.Range(0, 0));
            Instantiate(prefab, position, transform.rotation);
        }

    }
}
