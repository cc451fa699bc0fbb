/*
 * Component whose lifecycle methods are all empty, so attaching it adds no behaviour.
 */
using UnityEngine;

[System.Serializable]
public class c : MonoBehaviour {
	public virtual void Start() {
	}

	public virtual void Update() {
	}

	public virtual void Main() {
	}
}
