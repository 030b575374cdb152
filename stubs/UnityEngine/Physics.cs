// Stand-in for the Unity engine's physics and navigation: colliders and character
// controllers keep the values set on them (a character controller moves its transform), casts
// given a layer mask hit the map's flat ground (y = 0, "Map" layer) and the box colliders on those layers, other casts nothing, and the
// navigation mesh is one open plane (every point is on it, every path is the straight line).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum QueryTriggerInteraction { Ignore = 1 }
	[Flags]
	public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

	public class Collider : Component
	{
		bool enabledValue = true;
		public bool enabled { get { return enabledValue; } set { enabledValue = value; } }
		public bool isTrigger { get; set; }
		/// <summary>
		/// Zero-sized at the transform's position in this stub, while Unity gives the world-space
		/// box around the collider's shape.
		/// </summary>
		public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
		/// <summary>
		/// This always misses here, while Unity tests the ray against this one collider.
		/// </summary>
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { hitInfo = new RaycastHit(); return false; }
	}

	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
	}

	/// <summary>Moves its transform by what it is asked, with nothing in the way.</summary>
	public class CharacterController : Collider
	{
		Vector3 velocityValue;
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public float skinWidth { get; set; } = 0.08f;
		public float minMoveDistance { get; set; } = 0.001f;
		/// <summary>
		/// This is always true in this stub, while Unity reports whether the last Move touched
		/// ground.
		/// </summary>
		public bool isGrounded { get { return true; } }
		public Vector3 velocity { get { return velocityValue; } }
		/// <summary>
		/// This moves the full motion straight through anything and always reports Below, unlike
		/// Unity, which stops at colliders and reports the sides it touched.
		/// </summary>
		public CollisionFlags Move(Vector3 motion)
		{
			if (motion.sqrMagnitude < minMoveDistance * minMoveDistance) return CollisionFlags.Below;
			transform.position += motion;
			velocityValue = Time.deltaTime > 0f ? motion / Time.deltaTime : Vector3.zero;
			return CollisionFlags.Below;
		}
	}

	public struct RaycastHit
	{
		internal Vector3 pointValue, normalValue;
		internal float distanceValue;
		internal Collider colliderValue;
		public Vector3 point { get { return pointValue; } set { pointValue = value; } }
		public Vector3 normal { get { return normalValue; } set { normalValue = value; } }
		public float distance { get { return distanceValue; } set { distanceValue = value; } }
		public Collider collider { get { return colliderValue; } }
		public Transform transform { get { return colliderValue == null ? null : colliderValue.transform; } }
	}

	public class Collision
	{
		public Collider collider { get; internal set; }
		public GameObject gameObject { get { return collider == null ? null : collider.gameObject; } }
		public Transform transform { get { return collider == null ? null : collider.transform; } }
	}

	public static class Physics
	{
		public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);

		/// <summary>
		/// Casts given no layer mask hit nothing here, while Unity tests them against the default
		/// raycast layers.
		/// </summary>
		public static bool Raycast(Vector3 origin, Vector3 direction) { return false; }
		public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance) { return false; }
		public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance, int layerMask) { RaycastHit hit; return Cast(origin, direction, out hit, maxDistance, layerMask, true); }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo) { hitInfo = new RaycastHit(); return false; }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) { hitInfo = new RaycastHit(); return false; }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask) { return Cast(origin, direction, out hitInfo, maxDistance, layerMask, true); }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction) { return Cast(origin, direction, out hitInfo, maxDistance, layerMask, queryTriggerInteraction != QueryTriggerInteraction.Ignore); }
		public static bool Raycast(Ray ray) { return false; }
		public static bool Raycast(Ray ray, float maxDistance) { return false; }
		public static bool Raycast(Ray ray, float maxDistance, int layerMask) { RaycastHit hit; return Cast(ray.origin, ray.direction, out hit, maxDistance, layerMask, true); }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) { hitInfo = new RaycastHit(); return false; }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { hitInfo = new RaycastHit(); return false; }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask) { return Cast(ray.origin, ray.direction, out hitInfo, maxDistance, layerMask, true); }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction) { return Cast(ray.origin, ray.direction, out hitInfo, maxDistance, layerMask, queryTriggerInteraction != QueryTriggerInteraction.Ignore); }
		public static RaycastHit[] RaycastAll(Ray ray) { return new RaycastHit[0]; }
		public static RaycastHit[] RaycastAll(Ray ray, float maxDistance) { return new RaycastHit[0]; }
		public static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask) { return new RaycastHit[0]; }
		public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance, int layerMask) { return new RaycastHit[0]; }
		public static bool Linecast(Vector3 start, Vector3 end) { return false; }
		public static bool Linecast(Vector3 start, Vector3 end, int layerMask) { return false; }
		public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo) { hitInfo = new RaycastHit(); return false; }
		public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo, int layerMask) { hitInfo = new RaycastHit(); return false; }
		public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo) { hitInfo = new RaycastHit(); return false; }
		public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float maxDistance) { hitInfo = new RaycastHit(); return false; }
		public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask) { hitInfo = new RaycastHit(); return false; }
		public static bool SphereCast(Ray ray, float radius, out RaycastHit hitInfo, float maxDistance, int layerMask) { hitInfo = new RaycastHit(); return false; }
		public static void Simulate(float step) { }

		/// <summary>The nearest hit of the ground and the enabled box colliders of live objects on the mask's layers (triggers too, unless told not).</summary>
		static bool Cast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask, bool hitTriggers)
		{
			bool hit = Ground(origin, direction, out hitInfo, maxDistance, layerMask);
			Vector3 d = direction.normalized;
			foreach (BoxCollider box in Object.FindObjectsOfType<BoxCollider>())
			{
				if (!box.enabled || (box.isTrigger && !hitTriggers) || (layerMask & (1 << box.gameObject.layer)) == 0) continue;
				// The ray in the box's own space (its rotation and scale undone), tested against each pair of faces.
				Transform t = box.transform;
				Quaternion back = Quaternion.Inverse(t.rotation);
				Vector3 scale = t.lossyScale;
				Vector3 o = back * (origin - t.position), v = back * d;
				o = new Vector3(o.x / scale.x, o.y / scale.y, o.z / scale.z) - box.center;
				v = new Vector3(v.x / scale.x, v.y / scale.y, v.z / scale.z);
				float near = 0f, far = float.MaxValue;
				for (int i = 0; i < 3 && near <= far; i++)
				{
					float half = box.size[i] * 0.5f;
					if (Mathf.Abs(v[i]) < 1e-6f) { if (Mathf.Abs(o[i]) > half) near = float.MaxValue; continue; }
					float a = (-half - o[i]) / v[i], b = (half - o[i]) / v[i];
					near = Mathf.Max(near, Mathf.Min(a, b));
					far = Mathf.Min(far, Mathf.Max(a, b));
				}
				if (near > far) continue;
				Vector3 local = o + v * near + box.center;
				Vector3 point = t.position + t.rotation * new Vector3(local.x * scale.x, local.y * scale.y, local.z * scale.z);
				float distance = Vector3.Distance(origin, point);
				if (distance > maxDistance || (hit && distance >= hitInfo.distance)) continue;
				hit = true;
				// The normal here is only the reversed ray direction, not the normal of the face
				// that was hit, as Unity gives it.
				hitInfo = new RaycastHit { point = point, normal = -d, distance = distance };
				hitInfo.colliderValue = box;
			}
			return hit;
		}

		/// <summary>
		/// The scene's map is not written: it stands as flat ground at y = 0 on the "Map" layer, which
		/// a ray asking for that layer hits from above.
		/// </summary>
		static bool Ground(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = new RaycastHit();
			Vector3 d = direction.normalized;
			if ((layerMask & (1 << LayerMask.NameToLayer("Map"))) == 0 || d.y >= 0f || origin.y < 0f) return false;
			float distance = origin.y / -d.y;
			if (distance > maxDistance) return false;
			hitInfo.point = origin + d * distance;
			hitInfo.normal = Vector3.up;
			hitInfo.distance = distance;
			return true;
		}
	}

	/// <summary>Layer names: the engine's built-in ones, and each other name given the next free user layer on first use.</summary>
	[Serializable]
	public struct LayerMask
	{
		static readonly string[] names = new string[32];
		static LayerMask()
		{
			names[0] = "Default"; names[1] = "TransparentFX"; names[2] = "Ignore Raycast"; names[4] = "Water"; names[5] = "UI";
		}

		int mask;
		public int value { get { return mask; } set { mask = value; } }
		public static implicit operator int(LayerMask mask) { return mask.mask; }
		public static implicit operator LayerMask(int intVal) { LayerMask m; m.mask = intVal; return m; }

		/// <summary>
		/// An unknown name is given a free user layer here, while Unity returns -1 for any layer
		/// not set up in the project.
		/// </summary>
		public static int NameToLayer(string layerName)
		{
			if (string.IsNullOrEmpty(layerName)) return -1;
			lock (names)
			{
				int i = Array.IndexOf(names, layerName);
				if (i >= 0) return i;
				for (i = 8; i < 32; i++)
				{
					if (names[i] == null) { names[i] = layerName; return i; }
				}
			}
			return -1;
		}
		public static string LayerToName(int layer) { return layer >= 0 && layer < 32 ? names[layer] ?? "" : ""; }
		public static int GetMask(params string[] layerNames)
		{
			int m = 0;
			foreach (string n in layerNames)
			{
				int layer = NameToLayer(n);
				if (layer >= 0) m |= 1 << layer;
			}
			return m;
		}
	}

	public enum NavMeshPathStatus { PathComplete = 0, PathInvalid = 2 }

	public struct NavMeshHit
	{
		public Vector3 position { get; set; }
		public Vector3 normal { get; set; }
		public float distance { get; set; }
		public int mask { get; set; }
		public bool hit { get; set; }
	}

	public sealed class NavMeshPath
	{
		internal Vector3[] cornerList = new Vector3[0];
		public Vector3[] corners { get { return (Vector3[])cornerList.Clone(); } }
		public NavMeshPathStatus status { get; internal set; } = NavMeshPathStatus.PathInvalid;
	}

	/// <summary>One open walkable plane: no edges, no walls.</summary>
	public static class NavMesh
	{
		public const int AllAreas = -1;
		public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
		{
			// This always succeeds at the source point, whatever maxDistance is, while Unity fails
			// if no mesh lies within that distance.
			hit = new NavMeshHit { position = sourcePosition, normal = Vector3.up, distance = 0f, mask = 1, hit = true };
			return true;
		}
		public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int areaMask)
		{
			hit = new NavMeshHit { position = targetPosition, normal = Vector3.zero, distance = Vector3.Distance(sourcePosition, targetPosition), mask = 1, hit = false };
			return false;
		}
		public static bool FindClosestEdge(Vector3 sourcePosition, out NavMeshHit hit, int areaMask)
		{
			hit = new NavMeshHit { position = sourcePosition, normal = Vector3.zero, distance = float.PositiveInfinity, hit = false };
			return false;
		}
		public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int areaMask, NavMeshPath path)
		{
			// The path is always the straight line, while Unity routes around obstacles and may
			// give a partial or invalid path.
			path.cornerList = new[] { sourcePosition, targetPosition };
			path.status = NavMeshPathStatus.PathComplete;
			return true;
		}
	}
}
