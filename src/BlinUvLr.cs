/*
 * Scrolls the main texture horizontally at scrollSpeed units per second of real time, ignoring
 * timeScale.
 */
using UnityEngine;

public class BlinUvLr : MonoBehaviour
{
		public float scrollSpeed;
		private Renderer r;
		
		void Start ()
		{
				r = GetComponent<Renderer>();
		}

		void Update ()
		{
				if(r != null)
				{
						float offset = Time.realtimeSinceStartup * scrollSpeed;
						r.material.SetTextureOffset("_MainTex", new Vector2(-offset, 0));
				}

		}
}
