/*
 * Static helpers for fight guides: a guide-completion lookup, a search over fightable enemies, and
 * parsers that turn config strings into arrays. The parsers return an empty array, never null,
 * when there is nothing to parse.
 */
using System;
using UnityEngine;
using net.telderix.common;
using net.telderix.gameproto.herogrow;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using Telderix;
using Telderix.NewPk.Core;
using Telderix.FightGuide;
using Telderix.Rule;
using Telderix.GameGuide;

namespace Telderix.NewPk.FightGuide
{
	public static class FightGuideUtility
	{
		public static bool HasGuideDone(int guideId)
		{
			GuideProcessEntity entity = GecaoMonoBehaviourSingleton4UnityGolbal<GameGuideManager>.Instance.GetGuideProceesEntity (guideId);
			return entity.hasDone == (int)GuideOperateLogicFinishType.Has_Done;
		}
			
		/// <summary>
		/// Looks only at active Camp02 collections and their fightable roles. It returns true at
		/// the first role the handler accepts, and false if no role qualifies.
		/// </summary>
		public static bool CheckEnemiesIfAny(Predicate<Role> handler)
		{
			// 遍历敌人
			PkLogicManager logicManager = PkLogicManager.GetInstance ();
			int collectionCount = logicManager.GetRoleCollectionCount ();
			for (int i = 0; i < collectionCount; i++) {
				RoleCollection roleCollection = logicManager.GetRoleCollectionByIndex (i);
				if (roleCollection.stateMachine.IsActived ()
				    && roleCollection.collectionType == RoleCollectionType.Camp02) {
					int roleCount = roleCollection.GetRoleCount ();
					for (int j = 0; j < roleCount; j++) {
						Role role = roleCollection.GetRoleByIndex (j);
						if (role.stateMachine.IsFightable ()
						    && handler (role)) {
							return true;
						}
					}
				}
			}
			return false;
		}
			
		/// <summary>
		/// "0,0,1" -> [false, false, true]
		/// </summary>
		/// <returns>The bool array.</returns>
		public static bool[] ToBoolArray(string str)
		{
			if (string.IsNullOrEmpty (str) || "-1".Equals (str.Trim ())) {
				return new bool[0];
			}
			// Full-width commas and both kinds of semicolon are treated as commas, so "1；0,abc"
			// gives [true, false, false].
			str = str.Trim ().Replace ("，", ",").Replace ("；", ",").Replace (";", ",");
			var strArray = str.Split (',');
			var boolArray = new bool[strArray.Length];
			try {
				for (var i = 0; i < boolArray.Length; i++) {
					int intValue = 0;
					// A part that doesn't parse stays 0 and reads as false, as does any value of 0
					// or less; "2" reads as true.
					int.TryParse (strArray [i], out intValue);
					boolArray [i] = intValue > 0;
				}
			} catch (Exception e) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogErrorFormat ("{0} 不是一个int[]类型", str);
				}
				if (BLDebug.isLogExceptionEnabled) {
					BLDebug.LogException (e);
				}
			}
			return boolArray;
		}

		/// <summary>
		/// "对话1|对话2" -> ["对话1", "对话2"]
		/// </summary>
		/// <returns>The guide content array.</returns>
		public static string[] ToGuideContentArray(string str)
		{
			if (string.IsNullOrEmpty (str) || "-1".Equals (str.Trim ())) {
				return new string[0];
			}
			// Empty parts are kept, so "a||b" gives three entries with an empty middle one.
			return str.Split ('|');
		}

		/// <summary>
		/// "[[0,2],[0.5,2,0.2]]" -> [Vector2(0,2), Vector2(0.5,2)]
		/// </summary>
		/// <returns>The V ector2 array.</returns>
		/// <param name="str">String.</param>
		public static Vector2[] ToVector2Array(string str)
		{
			object json;
			// Text that isn't valid JSON, or JSON that isn't an array, gives an empty array. Only
			// the non-array case logs an error.
			if (SimpleJson.SimpleJson.TryDeserializeObject (str, out json)) {
				var array = json as SimpleJson.JsonArray;
				if (array != null) {
					var vector2s = new Vector2[array.Count];
					for (var i = 0; i < array.Count; i++) {
						// Each element is turned back into JSON text and handed to
						// JsonUtils.JsonToVector2.
						string arr = array[i].ToString ();
						Vector2 vector2 = JsonUtils.JsonToVector2 (arr);
						vector2s [i] = vector2;
					}
					return vector2s;
				} else {
					if (BLDebug.isLogErrorEnabled) {
						BLDebug.LogErrorFormat ("对话框转成数组有问题");
					}
				}
			}
			return new Vector2[0];
		}
	}
}
