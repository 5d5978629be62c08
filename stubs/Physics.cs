// Stand-in for the Unity 4 engine.
using System;

namespace UnityEngine
{
	/// <summary>
	/// Raycasts against the colliders of active objects.
	/// </summary>
	public static class Physics
	{
		/// <summary>Hits the nearest active collider whose box, its position plus or minus half its
		/// size, the ray passes through.</summary>
		public static bool Raycast (Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit();
			float nearest = float.MaxValue;
			foreach (GameObject o in Host.objects)
			{
				Collider c = o.GetComponent<Collider>();
				Vector3 p = o.transform.position;
				if (c == null || !o.activeInHierarchy || Math.Abs(ray.origin.x - p.x) > c.size.x / 2
					|| Math.Abs(ray.origin.y - p.y) > c.size.y / 2 || p.z + c.size.z / 2 < ray.origin.z)
					continue;
				float distance = Math.Max(0, p.z - c.size.z / 2 - ray.origin.z);
				if (distance < nearest)
				{
					nearest = distance;
					hitInfo.collider = c;
				}
			}
			return hitInfo.collider != null;
		}
	}
}
