using UnityEngine;

namespace Telderix.NewPk.View
{
	/// <summary>
	/// A role viewer's anchor for target-position effects (PreeffectViewEvent): one ground object
	/// made on first use and then moved and turned for each new area.
	/// </summary>
	public class BLAreaCenter
	{
		private Transform center;

		public Transform GetCenter()
		{
			if (center == null)
			{
				center = new GameObject("BLAreaCenter").transform;
			}
			return center;
		}
	}
}
