/*
 * Scrolls the main texture vertically at scrollSpeed units per real-time second.
 */
using UnityEngine;

public class CaltariaUvUd : MonoBehaviour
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
						// Speed 0.5 gives offset (0, -2) after 4 seconds.
						r.material.SetTextureOffset("_MainTex", new Vector2(0, -offset));
				}

		}
}
