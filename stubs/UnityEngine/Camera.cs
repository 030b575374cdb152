// Stand-in for the Unity engine's Camera: the projection math between world, viewport and screen
// (a fixed 1280x720 screen) as in the engine; it renders nothing.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }

	public struct Ray
	{
		Vector3 originValue, directionValue;
		public Ray(Vector3 origin, Vector3 direction) { originValue = origin; directionValue = direction.normalized; }
		public Vector3 origin { get { return originValue; } set { originValue = value; } }
		public Vector3 direction { get { return directionValue; } set { directionValue = value.normalized; } }
		public Vector3 GetPoint(float distance) { return originValue + directionValue * distance; }
		public override string ToString() { return "Origin: " + originValue + ", Dir: " + directionValue; }
	}

	public struct Plane
	{
		Vector3 normalValue;
		float distanceValue;
		public Plane(Vector3 inNormal, Vector3 inPoint) { normalValue = inNormal.normalized; distanceValue = -Vector3.Dot(normalValue, inPoint); }
		public Plane(Vector3 inNormal, float d) { normalValue = inNormal.normalized; distanceValue = d; }
		public Vector3 normal { get { return normalValue; } set { normalValue = value; } }
		public float distance { get { return distanceValue; } set { distanceValue = value; } }
		public float GetDistanceToPoint(Vector3 point) { return Vector3.Dot(normalValue, point) + distanceValue; }
		public bool GetSide(Vector3 point) { return GetDistanceToPoint(point) > 0f; }
		public bool Raycast(Ray ray, out float enter)
		{
			float vdot = Vector3.Dot(ray.direction, normalValue), ndot = -Vector3.Dot(ray.origin, normalValue) - distanceValue;
			if (Mathf.Approximately(vdot, 0f)) { enter = 0f; return false; }
			enter = ndot / vdot;
			return enter > 0f;
		}
	}

	public sealed class Camera : Behaviour
	{
		public static Camera main
		{
			get { return Live().FirstOrDefault(c => c.gameObject.CompareTag("MainCamera")); }
		}
		/// <summary>
		/// Always null, since nothing renders here; in Unity it is the camera doing the rendering
		/// during its render callbacks.
		/// </summary>
		public static Camera current { get { return null; } }
		public static Camera[] allCameras { get { return Live().ToArray(); } }
		static IEnumerable<Camera> Live()
		{
			return FindObjectsOfType<Camera>().Where(c => c.enabled).OrderBy(c => c.depth);
		}

		public float fieldOfView { get; set; } = 60f;
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		public float nearClipPlane { get; set; } = 0.3f;
		public float depth { get; set; }
		public int cullingMask { get; set; } = -1;
		public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
		public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
		public RenderTexture targetTexture { get; set; }
		public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
		public Rect pixelRect { get { Rect r = rect; return new Rect(r.x * Screen.width, r.y * Screen.height, r.width * Screen.width, r.height * Screen.height); } }
		/// <summary>
		/// The setter is ignored, while Unity keeps a set aspect until ResetAspect. Here aspect
		/// always follows pixelRect, giving 1280/720 ≈ 1.78 for the full rect.
		/// </summary>
		public float aspect { get { return pixelRect.height == 0 ? 1f : pixelRect.width / pixelRect.height; } set { } }
		/// <summary>
		/// Always zero, where Unity reports the camera's speed from its movement between frames.
		/// </summary>
		public Vector3 velocity { get { return Vector3.zero; } }

		/// <summary>A point in camera space (x right, y up, z forward, unscaled) into viewport space.</summary>
		Vector3 CameraToViewport(Vector3 local)
		{
			float halfH = orthographic ? orthographicSize : Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * local.z;
			float halfW = halfH * aspect;
			if (halfH == 0f) return new Vector3(0.5f, 0.5f, local.z);
			return new Vector3(0.5f + local.x / halfW * 0.5f, 0.5f + local.y / halfH * 0.5f, local.z);
		}
		Vector3 ViewportToCamera(Vector3 v)
		{
			float halfH = orthographic ? orthographicSize : Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * v.z;
			float halfW = halfH * aspect;
			return new Vector3((v.x - 0.5f) * 2f * halfW, (v.y - 0.5f) * 2f * halfH, v.z);
		}

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			return CameraToViewport(Quaternion.Inverse(transform.rotation) * (position - transform.position));
		}
		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			return transform.position + transform.rotation * ViewportToCamera(position);
		}
		public Vector3 WorldToScreenPoint(Vector3 position) { return ViewportToScreenPoint(WorldToViewportPoint(position)); }
		public Vector3 ScreenToWorldPoint(Vector3 position) { return ViewportToWorldPoint(ScreenToViewportPoint(position)); }
		public Vector3 ViewportToScreenPoint(Vector3 position)
		{
			Rect r = pixelRect;
			return new Vector3(r.x + position.x * r.width, r.y + position.y * r.height, position.z);
		}
		public Vector3 ScreenToViewportPoint(Vector3 position)
		{
			Rect r = pixelRect;
			return new Vector3(r.width == 0 ? 0 : (position.x - r.x) / r.width, r.height == 0 ? 0 : (position.y - r.y) / r.height, position.z);
		}
		public Ray ViewportPointToRay(Vector3 position)
		{
			if (orthographic)
			{
				Vector3 origin = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
				return new Ray(origin, transform.forward);
			}
			Vector3 far = ViewportToWorldPoint(new Vector3(position.x, position.y, 1f));
			return new Ray(transform.position, far - transform.position);
		}
		public Ray ScreenPointToRay(Vector3 position) { return ViewportPointToRay(ScreenToViewportPoint(position)); }
	}
}
