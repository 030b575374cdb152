/*
 * Notifies a role viewer's UI buff bar and HP buff bar, whichever exist, that its buffs changed,
 * passing each bar the whole viewer. The parameterless NewEvent returns the manager-held event
 * with role left from its previous use.
 */
using Telderix.Common;
using Telderix.NewPk.Core;



namespace Telderix.NewPk
{
	public class RoleBuffChangedEvent: ViewEvent
	{
		public Role role;
		public RoleBuffChangedEvent()
		{
		}
		
		public static RoleBuffChangedEvent NewEvent(Role roleTmp)
		{
			RoleBuffChangedEvent evt = PKViewEventManager.Instance.roleBuffChangedEvent;
			evt.role = roleTmp;
			return evt;
		}

		public static RoleBuffChangedEvent NewEvent()
		{
			return PKViewEventManager.Instance.roleBuffChangedEvent;
		}
		
		public void OnRoleBuffChangedEventCallBack(RoleBuffChangedEvent evt)
		{
			View.RoleViewer viewer = View.PkViewManager.GetInstance().GetRoleViewerBy(evt.role);
			if(viewer == null)
			{
				return;
			}
			if(viewer.uiBuffBar != null)
			{
				viewer.uiBuffBar.OnRoleBufferChanged(viewer);
			}
			if(viewer.hpBuffBar != null)
			{
				viewer.hpBuffBar.OnRoleBufferChanged(viewer);
			}

		}
	}
}
