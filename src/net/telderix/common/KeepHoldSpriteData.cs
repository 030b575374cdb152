/*
 * Serializable name-and-Sprite pair that Unity can store in inspector fields.
 */
using UnityEngine;
using net.telderix.common.util;

namespace net.telderix.common
{
	[System.Serializable]
	public class KeepHoldSpriteData{
		public string name;
		public Sprite sprite;
	}
	
}
