/*
 * Chooses the player's texture every frame from the velocity of the Rigidbody on its own object
 * and from whether a downward ray finds ground close below. Horizontal velocity updates a
 * remembered facing, vertical velocity picks idle, rising or falling frames, and on the ground a
 * time-driven counter steps through the run frames for that facing. The counter, the facing flag
 * and the last ray hit are the only state carried between frames.
 */
#pragma warning disable 109
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class playeranimator : MonoBehaviour
{
	public Texture idleLeft;
	public Texture idleRight;
	public Texture left1;
	public Texture left2;
	public Texture right1;
	public Texture right2;
	public Texture right3;
	public Texture right4;
	public Texture jumpUpRight1;
	public Texture jumpUpLeft1;
	public Texture jumpDownRight1;
	public Texture jumpDownLeft1;
	public Texture RunUp30;
	public Texture RunDown15;
	public Texture RunDown30;
	/// <summary>
	/// Walk-cycle clock in frame units, advanced by frameRate per second and reset only by the
	/// grounded run cycles.
	/// </summary>
	private float counter;
	private float frameRate;
	/// <summary>
	/// True means facing right.
	/// </summary>
	private bool direction;
	private RaycastHit hit;
	public playeranimator()
	{
		this.frameRate = 8;
		this.direction = true;
	}

	public virtual void Update()
	{
		// At 8 per second, one counter unit lasts 0.125 s.
		this.counter += Time.deltaTime * this.frameRate;
		// A vx above 0.25 faces right and one below -0.25 faces left, while anything in between
		// keeps the last facing.
		if (!(this.GetComponent<Rigidbody>().velocity.x <= 0.25f))
		{
			if (!this.direction)
			{
				this.direction = true;
			}
		}
		if (!(this.GetComponent<Rigidbody>().velocity.x >= -0.25f))
		{
			if (this.direction)
			{
				this.direction = false;
			}
		}
		// Idle applies only when both velocity components lie strictly between -0.25 and 0.25.
		if (!(this.GetComponent<Rigidbody>().velocity.x >= 0.25f) && !(this.GetComponent<Rigidbody>().velocity.x <= -0.25f) && !(this.GetComponent<Rigidbody>().velocity.y >= 0.25f) && !(this.GetComponent<Rigidbody>().velocity.y <= -0.25f))
		{
			if (this.GetComponent<Renderer>().material.mainTexture != this.idleRight && this.direction)
			{
				this.GetComponent<Renderer>().material.mainTexture = this.idleRight;
			}
			if (this.GetComponent<Renderer>().material.mainTexture != this.idleLeft && !this.direction)
			{
				this.GetComponent<Renderer>().material.mainTexture = this.idleLeft;
			}
		}
		// The vertical checks run in this order, and each one may overwrite the texture set before
		// it, so the last match wins. For example, vy = -10 matches vy < 6, vy < 0 and vy < -8,
		// and ends on RunDown15.
		if (!(this.GetComponent<Rigidbody>().velocity.y >= 6))
		{
			if (this.direction && this.GetComponent<Renderer>().material.mainTexture != this.jumpDownRight1)
			{
				this.GetComponent<Renderer>().material.mainTexture = this.jumpDownRight1;
			}
			if (!this.direction && this.GetComponent<Renderer>().material.mainTexture != this.jumpDownLeft1)
			{
				this.GetComponent<Renderer>().material.mainTexture = this.jumpDownLeft1;
			}
		}
		if (!(this.GetComponent<Rigidbody>().velocity.y <= 8))
		{
			if (this.direction && this.GetComponent<Renderer>().material.mainTexture != this.jumpUpRight1)
			{
				this.GetComponent<Renderer>().material.mainTexture = this.jumpUpRight1;
			}
			if (!this.direction && this.GetComponent<Renderer>().material.mainTexture != this.jumpUpLeft1)
			{
				this.GetComponent<Renderer>().material.mainTexture = this.jumpUpLeft1;
			}
		}
		// From here on, both facing branches of each block assign the same texture.
		if (!(this.GetComponent<Rigidbody>().velocity.y <= 12))
		{
			if (this.direction && this.GetComponent<Renderer>().material.mainTexture != this.RunUp30)
			{
				this.GetComponent<Renderer>().material.mainTexture = this.RunUp30;
			}
			if (!this.direction && this.GetComponent<Renderer>().material.mainTexture != this.RunUp30)
			{
				this.GetComponent<Renderer>().material.mainTexture = this.RunUp30;
			}
		}
		if (!(this.GetComponent<Rigidbody>().velocity.y >= 0))
		{
			if (this.direction && this.GetComponent<Renderer>().material.mainTexture != this.idleRight)
			{
				this.GetComponent<Renderer>().material.mainTexture = this.idleRight;
			}
			if (!this.direction && this.GetComponent<Renderer>().material.mainTexture != this.idleRight)
			{
				this.GetComponent<Renderer>().material.mainTexture = this.idleRight;
			}
		}
		if (!(this.GetComponent<Rigidbody>().velocity.y >= -8))
		{
			if (this.direction && this.GetComponent<Renderer>().material.mainTexture != this.RunDown15)
			{
				this.GetComponent<Renderer>().material.mainTexture = this.RunDown15;
			}
			if (!this.direction && this.GetComponent<Renderer>().material.mainTexture != this.RunDown15)
			{
				this.GetComponent<Renderer>().material.mainTexture = this.RunDown15;
			}
		}
		if (!(this.GetComponent<Rigidbody>().velocity.y >= -12))
		{
			if (this.direction && this.GetComponent<Renderer>().material.mainTexture != this.RunDown30)
			{
				this.GetComponent<Renderer>().material.mainTexture = this.RunDown30;
			}
			if (!this.direction && this.GetComponent<Renderer>().material.mainTexture != this.RunDown30)
			{
				this.GetComponent<Renderer>().material.mainTexture = this.RunDown30;
			}
		}
		// The ray starts 0.25 below the pivot, so a hit under 1.14 means ground within 1.39 units
		// of it. With no such hit, the texture chosen above stays.
		if (Physics.Raycast(this.transform.position - new Vector3(0, 0.25f, 0), new Vector3(0, -1, 0), out this.hit))
		{
			if (!(this.hit.distance >= 1.14f))
			{
				// Running right needs vx above 0.25 and vy strictly between -2 and 2.
				if (!(this.GetComponent<Rigidbody>().velocity.x <= 0.25f) && !(this.GetComponent<Rigidbody>().velocity.y <= -2) && !(this.GetComponent<Rigidbody>().velocity.y >= 2))
				{
					// The highest threshold the counter has passed sets the frame, so 2.6 ends on
					// right3. Resetting past 4 gives a cycle of about 0.5 s.
					if (this.counter > 0 && this.GetComponent<Renderer>().material.mainTexture != this.right1)
					{
						this.GetComponent<Renderer>().material.mainTexture = this.right1;
					}
					if (this.counter > 1 && this.GetComponent<Renderer>().material.mainTexture != this.right2)
					{
						this.GetComponent<Renderer>().material.mainTexture = this.right2;
					}
					if (this.counter > 2 && this.GetComponent<Renderer>().material.mainTexture != this.right3)
					{
						this.GetComponent<Renderer>().material.mainTexture = this.right3;
					}
					if (this.counter > 3 && this.GetComponent<Renderer>().material.mainTexture != this.right4)
					{
						this.GetComponent<Renderer>().material.mainTexture = this.right4;
					}
					if (this.counter > 4)
					{
						this.counter = 0;
					}
				}
				// The left cycle has two frames and resets past 2, so it repeats about every 0.25
				// s using the same counter.
				if (!(this.GetComponent<Rigidbody>().velocity.x >= -0.25f) && !(this.GetComponent<Rigidbody>().velocity.y <= -2) && !(this.GetComponent<Rigidbody>().velocity.y >= 2))
				{
					if (this.counter > 0 && this.GetComponent<Renderer>().material.mainTexture != this.left1)
					{
						this.GetComponent<Renderer>().material.mainTexture = this.left1;
					}
					if (this.counter > 1 && this.GetComponent<Renderer>().material.mainTexture != this.left2)
					{
						this.GetComponent<Renderer>().material.mainTexture = this.left2;
					}
					if (this.counter > 2)
					{
						this.counter = 0;
					}
				}
			}
		}
	}
	public virtual void Main()
	{
	}
}
