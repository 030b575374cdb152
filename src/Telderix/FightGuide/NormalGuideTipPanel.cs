/*
 * A tip panel that FightGuideFingerCursor attaches to a cloned target for NormalCircle tips, with
 * the guide type as data. UpdateState acts on three calls: the one from SetContent and the next
 * two LateUpdates. On those calls it shows the finger cursor's direction arrows, or hides them for
 * Introduction guides. After that it leaves them as they are.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.GameGuide;
using Telderix.NewPk.View;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using Telderix.UI;

namespace Telderix.FightGuide
{
	public class NormalGuideTipPanel : UIPanel
	{
		private FightGuideFingerCursorIconForNormal fightGuideFingerCursorIconForNormal;
		private FightGuideType fightGuideType;
		private const int maxFollowFrame = 3;
		private int followFrameCount = 0;

		public override void InitUI ()
		{
			fightGuideFingerCursorIconForNormal = tran.GetChildComponent<FightGuideFingerCursorIconForNormal>("GuideTip");
		}

		public override void SetContent (object data)
		{
			fightGuideType = (FightGuideType)data;
			followFrameCount = maxFollowFrame;
			UpdateState();
		}

		public override void RefreshContent ()
		{
		}

		public override void ClearContent ()
		{
		}
			
		void LateUpdate()
		{
			UpdateState();
		}

		void UpdateState()
		{
			if (followFrameCount > 0) {
				if (fightGuideType != FightGuideType.Introduction) {
					fightGuideFingerCursorIconForNormal.EnableArrowByDirection ();
				} else {
					fightGuideFingerCursorIconForNormal.DisableArrows ();
				}
				followFrameCount--;
			}
		}
	}
}
