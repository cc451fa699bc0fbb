using UnityEngine;

public class Random_Spiders_UpAndDown_003 : MonoBehaviour
{
    public GameObject prefab;
    // Start is called before the first frame update
    void Start()
    {
        for (int i = 0; i < 1; i++){
        Vector3 position = new Vector3(Random.Range(460, 460+155), Random.Range(30, 40), Random.Range(-1, -1));
        Instantiate(prefab, position, transform.rotation);
        }
    }

}
