/*
 * Builds runtime guide objects from config. The first value of triggerParam chooses the condition
 * class. Each configured (triggerId, type) pair becomes a restriction object tied to its
 * PlayGuide.
 */
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;

namespace Telderix.GameGuide
{
	public class GameGuideFactory
	{
		public static GuideObject CreateGuideObject(TguideinfoGuideinfo4Proto config)
		{
			// Semicolons are treated as commas. For "2;105", the first value "2" selects a task
			// condition; only that first value is read here.
			string triggerParam = config.triggerParam.Replace(';', ',');
			string[] conditionArray = triggerParam.Split(',');
			switch (StringUtil.ToInteger(conditionArray[0]))
			{
				case 1:
					PlayGuideLevelCondition levelCondition = new PlayGuideLevelCondition();
					levelCondition.SetContent(config.guideId);
					return levelCondition;
				case 2:
					PlayGuideTaskCondition taskCondition =new PlayGuideTaskCondition();
					taskCondition.SetContent(config.guideId);
					return taskCondition;
				// Type 3 and unknown types return null. Only unknown types log a warning, so
				// callers must handle null.
				case 3:
					return null;
				case 4:
					PlayGuideMapLevelCondition mapLevelCondition= new PlayGuideMapLevelCondition();
					mapLevelCondition.SetContent(config.guideId);
					return mapLevelCondition;
				default:
					if(BLDebug.isLogWarningEnabled)
						BLDebug.LogWarningFormat("<color=#00C6FFFF>未支持的触发类型： {0}  {1} {2}</color>", conditionArray[0],config.guideId,config.guideName);
					break;
			}

			return null;
		}

		/// <summary>
		/// Types 1, 2 and 3 map to the window-context, online-time and give-energy restrictions.
		/// Unknown types are logged and skipped, so the result can be shorter than
		/// config.restrictions. A repeated triggerId gets one entry per pair.
		/// </summary>
		public static List<KeyValuePair<int, GuideRestriction>> CreateGuideRestrictions(PlayGuide playGuide)
		{
			List<KeyValuePair<int, GuideRestriction>> rs = new List<KeyValuePair<int, GuideRestriction>>();
			for (int i = 0; i < playGuide.config.restrictions.Count; i++)
			{
				int triggerId = playGuide.config.restrictions[i].Key;
				int restrictionType = playGuide.config.restrictions[i].Value;
				switch (restrictionType)
				{
					case 1:
						rs.Add(new KeyValuePair<int, GuideRestriction>(triggerId, new WindowContextRestriction(playGuide)));
						break;
					case 2:
						rs.Add(new KeyValuePair<int, GuideRestriction>(triggerId, new OnlineTimeOkRestriction(playGuide)));
						break;
					case 3:
						rs.Add(new KeyValuePair<int, GuideRestriction>(triggerId, new GiveEnergyRestriction(playGuide)));
						break;
					default:
						if (BLDebug.isLogWarningEnabled)
						{
							BLDebug.LogWarningFormat("<color=#00C6FFFF>未支持的限制器类型： guide: {0}   trigger: {1}  rectirction: {2}</color>", playGuide.guideId, triggerId, restrictionType);
						}

						break;
				}
			}
			return rs;
		}
	}
}
