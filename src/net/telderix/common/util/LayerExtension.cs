using UnityEngine;

namespace net.telderix.common.util
{
	/// <summary>
	/// Puts an object and everything under it (hidden children too) on one layer, so the camera
	/// of that layer draws all of it: an effect shown over the interface ("UI"), a model on the
	/// showcase camera's layer and back.
	/// </summary>
	public static class LayerExtension
	{
		public static void SetLayerInChildren(this GameObject go, int layer)
		{
			if (go == null)
			{
				return;
			}
			Transform[] all = go.GetComponentsInChildren<Transform>(true);
			for (int i = 0; i < all.Length; i++)
			{
				all[i].gameObject.layer = layer;
			}
		}

		public static void SetLayerInChildren(this GameObject go, string layerName)
		{
			go.SetLayerInChildren(LayerMask.NameToLayer(layerName));
		}

		/// <summary>
		/// Every object under go takes layer in place of the one it had; setting the old value
		/// back later puts that single value on all of them.
		/// </summary>
		public static void ReplaceLayerInChildren(this GameObject go, int layer)
		{
			go.SetLayerInChildren(layer);
		}
	}
}
