using System.Collections.Generic;
using UnityEngine;

namespace Telderix.NewPk.View
{
	/// <summary>
	/// Afterimages of a rolling fighter (the roll state turns it on and off). While enabled and
	/// stepped by its RoleViewer, it leaves a still copy of the model's skinned meshes every
	/// interval seconds; each copy lasts duration seconds. Turning it off removes the copies.
	/// </summary>
	public class BLGhostEffect : MonoBehaviour
	{
		public float duration = 0.4f;

		public float interval = 0.05f;

		private class Ghost
		{
			public GameObject go;
			public float age;
		}

		private readonly List<Ghost> ghosts = new List<Ghost>();

		private float timer;

		/// <summary>
		/// Starts a new trail; the first copy is left on the next update.
		/// </summary>
		public void Play()
		{
			timer = interval;
		}

		public void OnUpdate(float deltaTime)
		{
			for (int i = ghosts.Count - 1; 0 <= i; i--)
			{
				Ghost ghost = ghosts[i];
				ghost.age += deltaTime;
				if (duration <= ghost.age)
				{
					Destroy(ghost.go);
					ghosts.RemoveAt(i);
				}
			}

			timer += deltaTime;
			if (interval <= timer)
			{
				timer = 0f;
				LeaveGhost();
			}
		}

		void OnDisable()
		{
			for (int i = 0; i < ghosts.Count; i++)
			{
				if (ghosts[i].go != null)
				{
					Destroy(ghosts[i].go);
				}
			}
			ghosts.Clear();
		}

		private void LeaveGhost()
		{
			SkinnedMeshRenderer[] skins = GetComponentsInChildren<SkinnedMeshRenderer>();
			for (int i = 0; i < skins.Length; i++)
			{
				SkinnedMeshRenderer skin = skins[i];
				if (!skin.enabled)
				{
					continue;
				}
				Mesh mesh = new Mesh();
				skin.BakeMesh(mesh);
				GameObject go = new GameObject("Ghost");
				go.transform.position = skin.transform.position;
				go.transform.rotation = skin.transform.rotation;
				go.AddComponent<MeshFilter>().mesh = mesh;
				go.AddComponent<MeshRenderer>().sharedMaterials = skin.sharedMaterials;
				Ghost ghost = new Ghost();
				ghost.go = go;
				ghosts.Add(ghost);
			}
		}
	}
}
