/*
 * Extension methods that connect guide config records to runtime guide data. ToRunningGuideEntity
 * splits the config strings into per-step lists. Comma lists map one entry to each step, step
 * texts are split on semicolons, restrictions are written as "trigger=type;...", and dialog
 * positions are a JSON array. KeepStepData pads or trims each list to the step count.
 * ToGuideConfigProto joins the lists back into strings. Also covered: guide sorting and lookup,
 * and server step progress on GuideProcessEntity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using SimpleJson;
using Storage;
using UnityEngine;

using json = SimpleJson.SimpleJson;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.user;

namespace Telderix.GameGuide
{
	/// <summary>
	/// 游戏引导相关的扩展方法放到这里
	/// </summary>
	public static class GameGuideExtension
	{
		/// <summary>
		/// When both entries are PlayGuides, sorts them by config.priority in descending order; the
		/// negated CompareTo puts priority 5 before 2. Any other pair is ordered by guideId in
		/// ascending order.
		/// </summary>
		public static void SortGuides(this List<GuideObject> me)
		{
			me.Sort((g1, g2) =>
					{
						
						if (g1 is PlayGuide && g2 is PlayGuide)
						{
							return -(((PlayGuide)g1).config.priority.CompareTo(((PlayGuide)g2).config.priority));
						}
						else
						{
							return g1.guideId.CompareTo(g2.guideId);
						}
					});
		}
		/// <summary>
		/// Same ordering rule, applied to the Value of each pair.
		/// </summary>
		public static void SortGuides(this List<KeyValuePair<GuideEntity,GuideObject>> me)
		{
			me.Sort((g1, g2) =>
			{
						
				if (g1.Value is PlayGuide && g2.Value is PlayGuide)
				{
					return -(((PlayGuide)g1.Value).config.priority.CompareTo(((PlayGuide)g2.Value).config.priority));
				}
				else
				{
					return g1.Value.guideId.CompareTo(g2.Value.guideId);
				}
			});
		}
		/// <summary>
		/// Same ordering rule, applied to condition. The list is sorted in place and the same
		/// instance is returned, so calls can be chained.
		/// </summary>
		public static List<MergingGuideRunData> SortGuides(this List<MergingGuideRunData> me)
		{
			me.Sort((g1, g2) =>
			{
						
				if (g1.condition is PlayGuide && g2.condition is PlayGuide)
				{
					PlayGuide pg1=(PlayGuide) g1.condition;
					PlayGuide pg2=(PlayGuide) g2.condition;
					return -pg1.config.priority.CompareTo(pg2.config.priority);
				}
				else
				{
					return g1.condition.guideId.CompareTo(g2.condition.guideId);
				}
			});
			return me;
		}

		public static GuideObject GetGuideObject(this List<GuideObject> me, int guideId)
		{
			return me.Find(g => g.guideId == guideId);
		}
		/// <summary>
		/// Results follow the order of guideIds, and only guideId is compared. Ids with no match
		/// are dropped. A repeated id adds the same object again.
		/// </summary>
		public static List<GuideObject> GetGuideObjects(this List<GuideObject> me, List<GuideEntity> guideIds)
		{
			var rs = new List<GuideObject>();
			for (int i = 0; i < guideIds.Count; i++)
			{
				var no=me.Find(m=>m.guideId==guideIds[i].guideId);
				if (no != null)
				{
					rs.Add(no);
				}
			}

			return rs;
		}

		/// <summary>
		/// A guideId of zero or below counts as no guide.
		/// </summary>
		public static bool IsNullOrEmptyGuide(this GuideEntity me)
		{
			return me == null || me.guideId <= 0;
		}

		/// <summary>
		/// Empty entries are kept, so "3,,5" yields three slots, each converted by
		/// StringUtil.ToInteger.
		/// </summary>
		public static int[] GetStepIdArray(this TguideinfoGuideinfo4Proto me)
		{
			var temp = me.guideStep.Split(new string[] { "," }, StringSplitOptions.None);
			var array = new int[temp.Length];
			for (int i = 0; i < temp.Length; i++)
			{
				array[i] = StringUtil.ToInteger(temp[i]);
			}

			return array;
		}
		/// <summary>
		/// Returns step indexes, not trigger ids. For triggerPoints "7,2,7" and triggerId 7 the
		/// result is [0,2]. A null or empty string gives an empty list.
		/// </summary>
		public static List<int> GetGuideStepForTrigger(this TguideinfoGuideinfo4Proto me, int triggerId)
		{
			var rs = new List<int>();
			if (string.IsNullOrEmpty(me.triggerPoints))
			{
				return rs;
			}
			var temp = me.triggerPoints.Split(new string[] { "," }, StringSplitOptions.None);
			for (int i = 0; i < temp.Length; i++)
			{
				if (StringUtil.ToInteger(temp[i]) == triggerId)
				{
					rs.Add(i);
				}
			}

			return rs;
		}
		
		/// <summary>
		/// Copies the fields ToRunningGuideEntity reads, triggerRestrictions included.
		/// </summary>
		public static TguideinfoGuideinfo4Proto CloneMe(this TguideinfoGuideinfo4Proto me)
		{
			return new TguideinfoGuideinfo4Proto()
			{
				finishStep = me.finishStep
				, guideId = me.guideId
				, guideStep = me.guideStep
				, guideStepTxt = me.guideStepTxt
				, screenType = me.screenType
				, skipType = me.skipType
				, stopType = me.stopType
				, triggerPoints = me.triggerPoints
				, guideName = me.guideName
				, triggerParam=me.triggerParam
				, guidePriority=me.guidePriority
				, guideType=me.guideType
				, dialogPosition=me.dialogPosition
				, triggerRestrictions=me.triggerRestrictions
			};
		}
		/// <summary>
		/// A list stays empty, as set by its field initializer, when its source string is null or
		/// empty. Splits keep empty entries, so "1,,2" gives three steps.
		/// </summary>
		public static RuningGuideEntity ToRunningGuideEntity(this TguideinfoGuideinfo4Proto me)
		{
			var rs = new RuningGuideEntity();
			rs.finishStep = me.finishStep;
			rs.guideId = me.guideId;
			rs.guideName = me.guideName;
			rs.triggerParam = me.triggerParam;
			rs.priority = me.guidePriority;
			
			if (!string.IsNullOrEmpty(me.guideStep))
			{
				rs.steps = me.guideStep.Split(new string[] { "," }, StringSplitOptions.None).ToList();	
			}
			if (!string.IsNullOrEmpty(me.guideStepTxt))
			{
				rs.stepTexts = me.guideStepTxt.Split(new string[] { ";" }, StringSplitOptions.None).ToList();
			}
			if (!string.IsNullOrEmpty(me.guideType))
			{
				rs.guideTypes = me.guideType.Split(new string[] { "," }, StringSplitOptions.None).ToList();
			}
			if (!string.IsNullOrEmpty(me.skipType))
			{
				rs.skipTypes = me.skipType.Split(new string[] { "," }, StringSplitOptions.None).ToList();
			}
			if (!string.IsNullOrEmpty(me.stopType))
			{
				rs.stopeTypes = me.stopType.Split(new string[] { "," }, StringSplitOptions.None).ToList();
			}
			if (!string.IsNullOrEmpty(me.screenType))
			{
				rs.screenTypes = me.screenType.Split(new string[] { "," }, StringSplitOptions.None).ToList();
			}
			if (!string.IsNullOrEmpty(me.triggerPoints))
			{
				rs.triggerPoints = me.triggerPoints.Split(new string[] { "," }, StringSplitOptions.None).ToList();
            }
            object outobj;
            // Each element of the JSON array is turned back into text and parsed as a Vector2.
            // JSON that is not an array logs an error and leaves dialogPositions empty. A string
            // that fails to parse is skipped without a log.
            if (!string.IsNullOrEmpty(me.dialogPosition) && json.TryDeserializeObject(me.dialogPosition, out outobj))
			{
                var outArr = outobj as JsonArray;
                if (outArr != null)
                {
	                var outArray = outArr;
	                for (int j = 0; j < outArray.Count; j++)
	                {
		                var positionJson = outArray[j].ToString();
		                var position = JsonUtils.JsonToVector2(positionJson);
		                rs.dialogPositions.Add(position);
	                }
                }
                else
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogErrorFormat("{0}. {1} 对话框转成数组有问题", me.guideId, me.guideName, me.dialogPosition);
                    }
                }
            }
            // For example, "5=1;8=3" becomes the pairs (5,1) and (8,3), which
            // GameGuideFactory.CreateGuideRestrictions later maps to restriction objects.
            if (!string.IsNullOrEmpty(me.triggerRestrictions))
			{
				var temp = me.triggerRestrictions.Split(new string[] { ";" }, StringSplitOptions.None);
				for (int i = 0; i < temp.Length; i++)
				{
					// Every ';' part must have the form "a=b"; a part with no '=' makes parts[1]
					// throw.
					var parts = temp[i].Split(new string[] { "=" }, StringSplitOptions.None);
					var triggerId = StringUtil.ToInteger(parts[0]);
					var restrictionType = StringUtil.ToInteger(parts[1]);
					rs.restrictions.Add(new KeyValuePair<int, int>(triggerId, restrictionType));
				}
			}
			return rs;
		}

		/// <summary>
		/// Reverse of ToRunningGuideEntity. stepTexts is joined with ';', the same separator it was
		/// split on, so texts round-trip.
		/// </summary>
		public static TguideinfoGuideinfo4Proto ToGuideConfigProto(this RuningGuideEntity me)
		{
			return new TguideinfoGuideinfo4Proto()
			{
				finishStep=me.finishStep
				, guideId=me.guideId
				, guideName=me.guideName
				, guidePriority=me.priority
				, triggerParam=me.triggerParam
				, guideType=me.guideTypes.MakeStringListToBeString()
				, guideStep=me.steps.MakeStringListToBeString()
				, guideStepTxt=string.Join(";", me.stepTexts.ToArray())
				, screenType=me.screenTypes.MakeStringListToBeString()
				, skipType=me.skipTypes.MakeStringListToBeString()
				, stopType=me.stopeTypes.MakeStringListToBeString()
				, triggerPoints=me.triggerPoints.MakeStringListToBeString()
				, triggerRestrictions=me.restrictions.MakeStringListToBeString()
				, dialogPosition=me.dialogPositions.MakeVector2ListToBeJsonString()
			};
		}
		
		/// <summary>
		/// Makes every per-step list as long as steps. Missing entries are appended with a default:
		/// WaitClick, skip None, FollowClickConfig for stop and screen, MouseClick trigger, a fixed
		/// placeholder text, and (0,0). Extra entries are removed from the end. With four steps and
		/// two guide types, two WaitClick entries are added; six texts lose the last two. Calling
		/// it before ToGuideConfigProto gives one joined entry per step. An error is logged for
		/// each list that did not match.
		/// </summary>
		public static void KeepStepData(this RuningGuideEntity me)
		{
			if (me.steps.Count != me.guideTypes.Count)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("<color=#00C6FFFF>引导类型置位</color>");
				}
				if (me.steps.Count > me.guideTypes.Count)
				{
					for (int i = me.guideTypes.Count; i < me.steps.Count; i++)
					{
						me.guideTypes.Add(((int)EnumGuideType.WaitClick).ToString());
					}
				}
				else if (me.steps.Count < me.guideTypes.Count)
				{
					while (me.steps.Count < me.guideTypes.Count)
					{
						me.guideTypes.RemoveAt(me.guideTypes.Count - 1);
					}
				}
			}

			if (me.steps.Count != me.skipTypes.Count)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("<color=#00C6FFFF>跳过置位</color>");
				}
				if (me.steps.Count > me.skipTypes.Count)
				{
					for (int i = me.skipTypes.Count; i < me.steps.Count; i++)
					{
						me.skipTypes.Add(((int)EnumGuideSkipType.None).ToString());
					}
				}
				else if (me.steps.Count < me.skipTypes.Count)
				{
					while (me.steps.Count < me.skipTypes.Count)
					{
						me.skipTypes.RemoveAt(me.skipTypes.Count - 1);
					}
				}

			}
			if (me.steps.Count != me.stopeTypes.Count)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("<color=#00C6FFFF>定屏置位</color>");
				}
				if (me.steps.Count > me.stopeTypes.Count)
				{
					for (int i = me.stopeTypes.Count; i < me.steps.Count; i++)
					{
						me.stopeTypes.Add(((int)EnumGuideStopType.FollowClickConfig).ToString());
					}
				}
				else if (me.steps.Count < me.stopeTypes.Count)
				{
					while (me.steps.Count < me.stopeTypes.Count)
					{
						me.stopeTypes.RemoveAt(me.stopeTypes.Count - 1);
					}
				}
			}
			
			if (me.steps.Count != me.screenTypes.Count)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("<color=#00C6FFFF>暗屏置位</color>");
				}
				if (me.steps.Count > me.screenTypes.Count)
				{
					for (int i = me.screenTypes.Count; i < me.steps.Count; i++)
					{
						me.screenTypes.Add(((int)EnumGuideScreenType.FollowClickConfig).ToString());
					}
				}
				else if (me.steps.Count < me.screenTypes.Count)
				{
					while (me.steps.Count < me.screenTypes.Count)
					{
						me.screenTypes.RemoveAt(me.screenTypes.Count - 1);
					}
				}
			}
			
			if (me.steps.Count != me.triggerPoints.Count)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("<color=#00C6FFFF>触发器置位</color>");
				}
				if (me.steps.Count > me.triggerPoints.Count)
				{
					for (int i = me.triggerPoints.Count; i < me.steps.Count; i++)
					{
						me.triggerPoints.Add(((int)EnumGuideTriggerType.MouseClick).ToString());
					}
				}
				else if (me.steps.Count < me.triggerPoints.Count)
				{
					while (me.steps.Count < me.triggerPoints.Count)
					{
						me.triggerPoints.RemoveAt(me.triggerPoints.Count - 1);
					}
				}
			}
			if (me.steps.Count != me.stepTexts.Count)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("<color=#00C6FFFF>文本置位</color>");
				}
				if (me.steps.Count > me.stepTexts.Count)
				{
					for (int i = me.stepTexts.Count; i < me.steps.Count; i++)
					{
						me.stepTexts.Add("待补充");
					}
				}
				else if (me.steps.Count < me.stepTexts.Count)
				{
					while (me.steps.Count < me.stepTexts.Count)
					{
						me.stepTexts.RemoveAt(me.stepTexts.Count - 1);
					}
				}
			}
			
			if (me.steps.Count != me.dialogPositions.Count)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("<color=#00C6FFFF>对话框置位</color>");
				}
				if (me.steps.Count > me.dialogPositions.Count)
				{
					for (int i = me.dialogPositions.Count; i < me.steps.Count; i++)
					{
						me.dialogPositions.Add(new Vector2(0, 0));
					}
				}
				else if (me.steps.Count < me.dialogPositions.Count)
				{
					while (me.steps.Count < me.dialogPositions.Count)
					{
						me.dialogPositions.RemoveAt(me.dialogPositions.Count - 1);
					}
				}
			}
		}

		/// <summary>
		/// Joins the items with commas and drops the trailing comma, so ["1","2"] becomes "1,2" and
		/// an empty list becomes "". An item that contains a comma would split into extra entries
		/// when read back.
		/// </summary>
		public static string MakeStringListToBeString(this List<string> me)
		{
			var sb = new StringBuilder();
			for (int i = 0; i < me.Count; i++)
			{
				sb.Append(me[i] + ",");
			}

			if (me.Count > 0)
			{
				sb.Remove(sb.Length - 1, 1);
			}

			return sb.ToString();
		}

		/// <summary>
		/// Writes the pairs in the form ToRunningGuideEntity parses: (5,1) and (8,3) become
		/// "5=1;8=3".
		/// </summary>
		public static string MakeStringListToBeString(this List<KeyValuePair<int, int>> me)
		{
			var sb = new StringBuilder();
			for(int i=0;i<me.Count;i++)
			{
				sb.Append(me[i].Key + "=" + me[i].Value + ";");
			}
			if (me.Count > 0)
			{
				sb.Remove(sb.Length - 1, 1);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Each Vector2 becomes a JSON object with x and y fields inside a JSON array.
		/// </summary>
		public static string MakeVector2ListToBeJsonString(this List<Vector2> me)
		{
			var outArray = new SimpleJson.JsonArray();
			for (int i = 0; i < me.Count; i++)
			{
				var obj = new JsonObject();
				obj["x"]= me[i].x;
				obj["y"]= me[i].y;
				outArray.Add(obj);
			}

			return SimpleJson.SimpleJson.SerializeObject(outArray);
		}

		/// <summary>
		/// Gives a readable label for trigger types 1 to 12. Any other value gets the unknown
		/// label.
		/// </summary>
		public static string GetTriggerTypeString(this TguideinfoGuidetrigger4Proto me)
		{
			switch (me.triggerType)
			{
				case 1:
					return "普通触发器";
				case 2:
					return "任务启动触发器";
				case 3:
					return "列表单一触发器";
				case 4:
					return "机甲选择触发器";
				case 5:
					return "回主城触发器";
				case 6:
					return "选择可扫荡关卡触发器";
				case 7:
					return "组队满3人触发器";
				case 8:
					return "主城主界面按钮折叠动画触发器";
				case 9:
					return "组队创建触发器（类型9），仅仅是在触发的时候，帮忙恢复到正常可以组队的难度";
                case 10:
	                return "引导装备列表第一个触发器（仅仅是指挥官一级界面的那个）";
                case 11:
                    return "表自动居首触发器";
                case 12:
                    return "无限挖矿专有唯一触发器（触发点自己配置矿区id）";
				default:
					return "未知触发";
			}
		}

		/// <summary>
		/// 获取子引导每一步的触发器明细
		/// </summary>
		/// <param name="me"></param>
		/// <returns></returns>
		public static List<KeyValuePair<int, TguideinfoGuidetrigger4Proto>> GetTriggerOfEachStep(this RuningGuideEntity me)
		{
			var rs=new List<KeyValuePair<int,TguideinfoGuidetrigger4Proto>>();
			for (int i = 0; i < me.triggerPoints.Count; i++)
			{
				var id = StringUtil.ToInteger(me.triggerPoints[i]);
				var config = TguideinfoGuidetrigger4ProtoArrayCsvHelper.GetById(id);
				var kvp = new KeyValuePair<int, TguideinfoGuidetrigger4Proto>(i, config);
				rs.Add(kvp);
			}

			return rs;
		}

		#region 新服务器引导

		/// <summary>
		/// Sorts after every append, so stepIds stays ascending and its last element is the highest
		/// step. GetLastStep and CanStartGuideStep depend on this; duplicates are kept.
		/// </summary>
		public static void Add(this GuideProcessEntity me, int stepId)
		{
			me.stepIds.Add(stepId);
			me.stepIds.Sort();
		}
		public static bool IsContainStep(this GuideProcessEntity me, int stepId)
		{
			return me.stepIds.Contains(stepId);
		}

		/// <summary>
		/// A skipped or finished guide cannot start a step. Step 0 is allowed only while nothing is
		/// recorded; any other step must be exactly the last step plus one. With [0,1,2], step 3 is
		/// allowed, while 2, 5 and 0 are refused.
		/// </summary>
		public static bool CanStartGuideStep(this GuideProcessEntity me, int stepId)
		{
			if (me.isSkip==(int)GuideSkipType.Skip)
			{
				return false;
			}

			if (me.hasDone==(int)GuideOperateLogicFinishType.Has_Done)
			{
				return false;
			}

			if (stepId == 0 && me.stepIds.Count == 0)
			{
				return true;
			}

			if (stepId > 0 && me.stepIds.Count > 0 && stepId == me.stepIds[me.stepIds.Count - 1] + 1)
			{
				return true;
			}
			
			return false;
		}

		/// <summary>
		/// Hands the entity to the global GameGuideManager, passing forceUpdate through.
		/// </summary>
		public static void WriteGuideSteps(this GuideProcessEntity me,bool forceUpdate=false)
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<GameGuideManager>.Instance.SaveToServer(me,forceUpdate);
		}

		/// <summary>
		/// Returns 0 both when no step is recorded and when step 0 is the last one.
		/// </summary>
		public static int GetLastStep(this GuideProcessEntity me)
		{
			if (me.stepIds.Count == 0)
			{
				return 0;
			}
			return me.stepIds[me.stepIds.Count - 1];
		}
		#endregion
		
	}
}
