/*
 * Keeps the object named "Main Camera" within a dead zone of this object, horizontally and
 * optionally vertically, and holds the camera at or above minimumHeight. Start waits 0.85 s before
 * looking the camera up, and Update does nothing until it is found.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class camerafollow : MonoBehaviour
{
	public float deadZone = 0;
	public float VerticalDeadZone = 0;
	public bool followVertical = false;
	public bool followHorizontal = true;
	public float minimumHeight = 0;
    GameObject cam;
    // Use this for initialization
    public virtual IEnumerator  Start()
	{
        yield return new WaitForSeconds(.85f);
        cam = GameObject.Find("Main Camera");
    }
    // Update is called once per frame
    public virtual void Update()
	{
		if (cam == null) return;
		if(followHorizontal)
		{
			// Drags the camera to the dead zone edge: with deadZone 2 and this object at x = 10, a
			// camera at x = 13 moves to 12; with 0 it tracks exactly.
			if(cam.transform.position.x >= transform.position.x + deadZone)
			{
				var temp = transform.position.x + deadZone;
				var position = cam.transform.position;
				position.x = temp;
				cam.transform.position = position;
			}
			if(cam.transform.position.x <= transform.position.x - deadZone)
			{
				var temp2 = transform.position.x - deadZone;
				var position2 = cam.transform.position;
				position2.x = temp2;
				cam.transform.position = position2;
			}
		}
		if(followVertical)
		{
			if(cam.transform.position.y >= transform.position.y + VerticalDeadZone)
			{
				var temp3 = transform.position.y + VerticalDeadZone;
				var position3 = cam.transform.position;
				position3.y = temp3;
				cam.transform.position = position3;
			}
			if(cam.transform.position.y <= transform.position.y - VerticalDeadZone)
			{
				var temp4 = transform.position.y - VerticalDeadZone;
				var position4 = cam.transform.position;
				position4.y = temp4;
				cam.transform.position = position4;
			}
		}
		// Checked last, so it overrides vertical following.
		if(cam.transform.position.y < minimumHeight)
		{
			var temp5 = minimumHeight;
			var position5 = cam.transform.position;
			position5.y = temp5;
			cam.transform.position = position5;
		}
	}
}
