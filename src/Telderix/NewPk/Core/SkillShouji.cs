/*
 * Builds hit-reaction data for one skill from its config row, keyed by frame-group number, and
 * rolls whether a hit triggers the reaction. The constructor makes six passes, one for each rate
 * field above zero, and each pass writes into the SkillShoujiData of every group key listed in the
 * matching string. GetShoujiData looks up a group, and SkillShoujiData.IsShoujiByRate rolls a
 * percentage against that group's rate.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.common;
using System.Collections.Generic;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.clientpbs2s;
using UnityEngine;


namespace Telderix.NewPk.Core {

	public class SkillShouji {
		/// <summary>
		/// A key named in several passes keeps one entry; later passes overwrite its rate and type.
		/// For example, if zhenhu5 is "1,2" with yingzhigailv 30 and zhenhu1 is "2" with jituigailu
		/// 50, group 1 ends as Qingshouji at 30 and group 2 as Beijitui at 50.
		/// </summary>
		private Dictionary<int, SkillShoujiData> datas = new Dictionary<int, SkillShoujiData>();
		public SkillShouji(TblskillSkillinfo4Proto skillInfo) {
			if(0 < skillInfo.yingzhigailv) {
				foreach (int groupKey in ParseFrameString(skillInfo.zhenhu5)) {
					SkillShoujiData shoujiData = null;
					if (!datas.TryGetValue(groupKey, out shoujiData)) {
						shoujiData = new SkillShoujiData();
						datas.Add(groupKey, shoujiData);
					}
					// Only the first two passes set the light and heavy weights, so an entry later
					// overwritten by another pass keeps the weights from here.
					shoujiData.skilledRate = skillInfo.yingzhigailv;
					shoujiData.shoujiType = Shoujibiaoxianleixing.Qingshouji;
					shoujiData.lightSkilledWeight = skillInfo.qingjigailv;
					shoujiData.heavySkilledWeight = skillInfo.zhongjigailv;
				}
			}
			if(0 < skillInfo.yingzhigailv1) {
				foreach (int groupKey in ParseFrameString(skillInfo.zhenhu6)) {
					SkillShoujiData shoujiData = null;
					if (!datas.TryGetValue(groupKey, out shoujiData)) {
						shoujiData = new SkillShoujiData();
						datas.Add(groupKey, shoujiData);
					}
					shoujiData.skilledRate = skillInfo.yingzhigailv1;
					shoujiData.shoujiType = Shoujibiaoxianleixing.Qingshouji;
					shoujiData.lightSkilledWeight = skillInfo.qingjigailv;
					shoujiData.heavySkilledWeight = skillInfo.zhongjigailv;
				}
			}
			if(0 < skillInfo.jituigailu) {
				foreach (int groupKey in ParseFrameString(skillInfo.zhenhu1)) {
					SkillShoujiData shoujiData = null;
					if (!datas.TryGetValue(groupKey, out shoujiData)) {
						shoujiData = new SkillShoujiData();
						datas.Add(groupKey, shoujiData);
					}
					shoujiData.skilledRate = skillInfo.jituigailu;
					shoujiData.shoujiType = Shoujibiaoxianleixing.Beijitui;
				}
			}
			if(0 < skillInfo.jidaogailu) {
				foreach (int groupKey in ParseFrameString(skillInfo.zhenhu2)) {
					SkillShoujiData shoujiData = null;
					if (!datas.TryGetValue(groupKey, out shoujiData)) {
						shoujiData = new SkillShoujiData();
						datas.Add(groupKey, shoujiData);
					}
					shoujiData.skilledRate = skillInfo.jidaogailu;
					shoujiData.shoujiType = Shoujibiaoxianleixing.Beijidao;
				}
			}
			if(0 < skillInfo.jifeigailv) {
				foreach (int groupKey in ParseFrameString(skillInfo.zhenhu3)) {
					SkillShoujiData shoujiData = null;
					if (!datas.TryGetValue(groupKey, out shoujiData)) {
						shoujiData = new SkillShoujiData();
						datas.Add(groupKey, shoujiData);
					}
					shoujiData.skilledRate = skillInfo.jifeigailv;
					shoujiData.shoujiType = Shoujibiaoxianleixing.Beijifei;
				}
			}
			if(0 < skillInfo.jifeigailv1) {
				foreach (int groupKey in ParseFrameString(skillInfo.zhenhu4)) {
					SkillShoujiData shoujiData = null;
					if (!datas.TryGetValue(groupKey, out shoujiData)) {
						shoujiData = new SkillShoujiData();
						datas.Add(groupKey, shoujiData);
					}
					shoujiData.skilledRate = skillInfo.jifeigailv1;
					shoujiData.shoujiType = Shoujibiaoxianleixing.Beijifei;
				}
			}
		}

		public SkillShoujiData GetShoujiData(int groupKey) {
			SkillShoujiData shoujiData = null;
				if (datas.TryGetValue(groupKey, out shoujiData)) {
					return shoujiData;
				}
			return null;
		}

		/// <summary>
		/// Splits on ASCII and full-width commas and semicolons and drops empty pieces, so "1, 2；3"
		/// gives [1, 2, 3] and null or "" gives an empty array; a piece that is not a number makes
		/// int.Parse throw.
		/// </summary>
		private int[] ParseFrameString(string groupString) {
			if (string.IsNullOrEmpty(groupString)) {
				return new int[]{};
			}
			string[] groupStrings = groupString.Split(new char[]{',', ';', '，', '；'}, System.StringSplitOptions.RemoveEmptyEntries);
			int[] frameArray = new int[groupStrings.Length];
			for(int i = 0; i < groupStrings.Length; i++) {
				frameArray[i] = int.Parse(groupStrings[i]);
			}
			return frameArray;
		}
	}

	public class SkillShoujiData {
		public float skilledRate = 0;
		public float lightSkilledWeight = 0;
		public float heavySkilledWeight = 0;
		private int crtSkillSeq = -1;
		private int crtFrameKey = -1;
		private bool result = false;
		public Shoujibiaoxianleixing shoujiType = Shoujibiaoxianleixing.None;

		public SkillShoujiData() {
		}

		/// <summary>
		/// Only the last (skillSeq, frameKey) pair is cached, so asking again for the same pair
		/// returns the same roll, while a new pair rolls again.
		/// </summary>
		public bool IsShoujiByRate(int skillSeq, int frameKey) {
			if (skillSeq == crtSkillSeq && crtFrameKey == frameKey) {
				return result;
			}
			 float rate = skilledRate;
			// In RANKING_SEASON fights, Qingshouji and Zhongshouji entries get a global bonus;
			// with rate 30 and a bonus of 10 the threshold becomes 40.
			if(PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.RANKING_SEASON) {
				if (shoujiType == Shoujibiaoxianleixing.Qingshouji || shoujiType == Shoujibiaoxianleixing.Zhongshouji) {
					rate = rate + ConfigUtils.GetGlobalValue("paiweisaiyingzhigailvjiacheng");
				}
			}
			crtSkillSeq = skillSeq;
			crtFrameKey = frameKey;
			// Rates are on a 0–100 scale, and a roll equal to the rate still counts as a hit.
			result = RandomUtils.Range(0f, 100f, RandomKey.Skilled) <= rate;
			return result;
		}
	}
}
