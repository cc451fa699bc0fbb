using UnityEngine;
[System.Serializable]
public class bullet : MonoBehaviour
{
	float lifeCounter;
	// Update is called once per frame
	public virtual void Update()
	{
		lifeCounter += Time.deltaTime;
		if(lifeCounter > 1)	Destroy(gameObject);
	}
}
