using UnityEngine;

public class Random_Transition_Spiders_DownAndUp_001 : MonoBehaviour
{
    public GameObject prefab;
    // Start is called before the first frame update
    void Start()
    {
        for (int i = 0; i < 1; i++){
            Vector3 position = new Vector3(Random.Range(860+ 0, 860+ 105), Random.Range(30-10, 30+10), Random.Range(-1, -1));
            Instantiate(prefab, position, transform.rotation);
        }

    }
}
