using UnityEngine;

namespace Telderix.NewPk.View
{
	/// <summary>
	/// The guide arrow on the ground (路标): PkLubiaoManager switches it on and off and each frame
	/// puts it at the current role's ground point, turned toward the next objective.
	/// </summary>
	public class BLGuider : MonoBehaviour
	{
		public void Enable(bool enable)
		{
			if (gameObject.activeSelf != enable)
			{
				gameObject.SetActive(enable);
			}
		}

		public void OnUpdate(float deltaTime, Vector3 from, Vector3 to)
		{
			transform.position = from;
			Vector3 forward = (to - from).ZeroYNormal();
			if (forward != Vector3.zero)
			{
				transform.forward = forward;
			}
		}
	}
}
