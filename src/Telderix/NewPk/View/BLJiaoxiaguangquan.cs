using UnityEngine;

namespace Telderix.NewPk.View
{
	/// <summary>
	/// The ring under the current role's feet (脚下光圈): each update it is put on the current
	/// role viewer's ground point and hidden while there is no role model to follow.
	/// </summary>
	public class BLJiaoxiaguangquan : MonoBehaviour
	{
		public void Initial()
		{
			Follow();
		}

		public void OnUpdate(float deltaTime)
		{
			Follow();
		}

		private void Follow()
		{
			RoleViewer viewer = PkViewManager.GetInstance().GetCrtRoleViewer();
			bool show = viewer != null && viewer.character != null && viewer.character.gameObject.activeInHierarchy;
			if (gameObject.activeSelf != show)
			{
				gameObject.SetActive(show);
			}
			if (show)
			{
				transform.position = viewer.groundPoint;
			}
		}
	}
}
