using UnityEngine;

namespace Telderix.NewPk.View
{
	/// <summary>
	/// A lasting effect on a role (a buff's effect, for instance), kept in the role viewer's
	/// effectingFlags. activeSelf says whether the effect should show; OnUpdate shows effectGo
	/// only while it should and the role's model is shown too.
	/// </summary>
	public class BLEffecting
	{
		public bool activeSelf;

		public GameObject effectGo;

		public string effectName;

		public RoleViewer roleViewer;

		public void OnUpdate(float deltaTime)
		{
			if (effectGo == null)
			{
				return;
			}
			bool show = activeSelf
				&& roleViewer != null
				&& roleViewer.character != null
				&& roleViewer.character.gameObject.activeInHierarchy;
			if (effectGo.activeSelf != show)
			{
				effectGo.SetActive(show);
			}
		}
	}
}
