// Stand-in for the Unity engine: bodies and colliders as plain holders. Nothing moves by itself;
// raycasts meet enabled colliders as boxes.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool isKinematic;

		public void AddForce(Vector3 force) { velocity += force; }
	}

	public class Collider : Component
	{
		public bool enabled = true;
		/// <summary>The box's size for raycasts, set by the host; a unit box unless scaled.</summary>
		public Vector3 size = new Vector3(1f, 1f, 1f);
	}

	public class Collision
	{
		public Collision(Collider collider) { this.collider = collider; }

		public Collider collider { get; }

		public GameObject gameObject { get { return collider.gameObject; } }

		public Transform transform { get { return collider.transform; } }
	}

	public struct RaycastHit
	{
		public float distance;
		public Collider collider;

		public Transform transform { get { return collider?.transform; } }
	}

	public static class Physics
	{
		/// <summary>The nearest enabled collider box the ray enters; boxes holding the origin are passed by, as in Unity.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			hitInfo = default(RaycastHit);
			Vector3 dir = direction.normalized;
			float best = float.PositiveInfinity;
			foreach (var go in Engine.objects)
			{
				var box = go.GetComponent<Collider>();
				if (go.IsGone || box == null || !box.enabled)
					continue;
				if (Enter(origin, dir, go.transform.position - box.size / 2f, go.transform.position + box.size / 2f, out float distance) && distance < best)
				{
					best = distance;
					hitInfo = new RaycastHit { distance = distance, collider = box };
				}
			}
			return hitInfo.collider != null;
		}

		static bool Enter(Vector3 origin, Vector3 dir, Vector3 min, Vector3 max, out float distance)
		{
			float near = 0f, far = float.PositiveInfinity;
			distance = 0f;
			float[] o = { origin.x, origin.y, origin.z }, d = { dir.x, dir.y, dir.z };
			float[] lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
			bool inside = true;
			for (int i = 0; i < 3; i++)
			{
				inside &= o[i] > lo[i] && o[i] < hi[i];
				if (d[i] == 0f)
				{
					if (o[i] < lo[i] || o[i] > hi[i])
						return false;
					continue;
				}
				float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
				near = System.Math.Max(near, System.Math.Min(t1, t2));
				far = System.Math.Min(far, System.Math.Max(t1, t2));
			}
			distance = near;
			return !inside && near <= far;
		}

		public static void IgnoreCollision(Collider collider1, Collider collider2) { }
	}
}
