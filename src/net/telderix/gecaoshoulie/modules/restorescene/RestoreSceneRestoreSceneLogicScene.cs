/*
 * Restore-scene logic scene that loads no resources and builds no UI of its own. Both of its
 * methods only write to the log when logging is enabled, and each show reports success.
 */
using net.telderix.common;
using net.telderix.common.uihelpers;
using net.telderix.common.util;
using UnityEngine;
using net.telderix.gecaoshoulie.modules.restorescene.abstracts;
using net.telderix.mgamecommon;
using net.telderix.mgamecommon.util;
using UnityEngine.UI;
using DG.Tweening;
using net.telderix.gecaoshoulie.message;
using net.telderix.gecaoshoulie.mgameproto.compositeproperty;
using net.telderix.gecaoshoulie.mproto;
using net.telderix.gecaoshoulie.message.gameevents;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.modules.http.abstracts;

namespace net.telderix.gecaoshoulie.modules.restorescene
{
	public class RestoreSceneRestoreSceneLogicScene : AbstractRestoreSceneRestoreSceneLogicScene
	{
		public void loadUnityRes()
		{
			if (BLDebug.isLogEnabled)
			{
				BLDebug.Log(this + ".loadUnityRes");
			}
		}

		/// <summary>
		/// Returns success whatever the parameter holds; the parameter is only logged.
		/// </summary>
		public override LogicSceneShowResult showSceneInternal(RestoreSceneRestoreSceneLogicSceneShowParam showParam)
		{
			if (BLDebug.isLogEnabled)
			{
				BLDebug.Log(this + ".showSceneInternal|" + showParam);
			}
			return new LogicSceneShowResult
			{
				showResult = true
			};
		}
	}
}
