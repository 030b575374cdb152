/*
 * Places the damage area's mubiaoweizhitexiao prefab at the area's center. The sender viewer's
 * area-center transform is moved to the ground point that ViewUtils detects under the center,
 * turned to the area's forward, and then used as the parent for the loaded prefab.
 */
using Telderix.Common;
using Telderix.NewPk.Core;



namespace Telderix.NewPk
{
	public class PreeffectViewEvent: ViewEvent
	{
		public Core.Role sender;
		public Core.DamageArea damageArea;
		public PreeffectViewEvent()
		{
		}
		
		public static PreeffectViewEvent NewEvent()
		{
			PreeffectViewEvent evt = PKViewEventManager.Instance.preeffectViewEvent;
			evt.sender = null;
			evt.damageArea = null;
			return evt;
		}

		public void OnPreeffectViewEventCallback(PreeffectViewEvent evt)
		{
			View.RoleViewer senderViewer = View.PkViewManager.GetInstance().GetRoleViewerBy(evt.sender);
			if(senderViewer == null){
				return;
			}
			// The area center is created on first use and the same object is reused by later
			// events for this viewer.
			if (senderViewer.areaCenter == null) {
				senderViewer.areaCenter = new View.BLAreaCenter ();
			}
			UnityEngine.Transform center = senderViewer.areaCenter.GetCenter ();
			center.position = View.ViewUtils.DetectGroundPoint(senderViewer,evt.damageArea.centerPosition);
			center.forward = evt.damageArea.centerForward;
			senderViewer.pkEffectNode.loadPrefabToGameObject(center.gameObject, evt.damageArea.mubiaoweizhitexiao, evt.damageArea.mubiaoweizhitexiao,EffectTag.Normal);
		}
	}
}
