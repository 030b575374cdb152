/*
 * Runs a battle's fight guides and tracks which guided features are locked. OnStart must come
 * first in each battle. It resets state and sets every FeatureIdentity in the battle window from
 * level progress, or unlocks them all outside PVE. It then builds one behavior tree whose priority
 * selector holds the configured guides in ascending priority. DoUpdate ticks that tree only while
 * the fight or a boss or hero camera shot is running, and drops it otherwise. Other code toggles
 * and queries feature locks through the id-keyed table.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.common;
using Telderix.NewPk.View;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;
using Telderix.UI;
using net.telderix.utils;
using Telderix.Rule;
using Telderix.FightGuide;

namespace Telderix.NewPk.FightGuide
{
    public class PkFightGuideManager
    {
		 public PkFightGuideManager()
		{

		}

		readonly Dictionary<int, FeatureIdentity> featureIdentities = new Dictionary<int, FeatureIdentity>();
		BehaviorTree guideBehaviorTree;

        public void OnStart()
        {
            // Clearing here lets OnStart run again for a new battle. Without it, the Add calls
            // below would throw on ids left from the last battle.
            guideBehaviorTree = null;
            featureIdentities.Clear();
			FightClass fightClass = PkLogicManager.GetInstance().fightClass;
			if (fightClass is PveFightClass) {
				PveFightClass fightClassX = fightClass as PveFightClass;
				InitFeatureStates (fightClassX.GetLevelId ());
			} else {
				SetAllFeatureUnlock ();
			}
            CreateGuide();
        }
        private void CreateGuide()
        {
			// The player's "GuideOption" setting reads 1 when it was never saved. A value of 0
			// turns guides off, so no tree is built and DoUpdate returns at once.
			if (PlayerPrefs.GetInt ("GuideOption", 1) == 0) {
				return;
			}
            var blackBoard = new BlackBoard();
            var priorityGuides = GetFightGuidesByPriority(blackBoard);
            // 如果没有引导，就不进入
            if(priorityGuides.Count <= 0){
                return;
            }
            var prioritySelector = new PrioritySelector();
            // The selector receives the guides in ascending priority value, and they all share the
            // one blackboard passed to the factory.
            for (var i = 0; i < priorityGuides.Count; i++) {
                prioritySelector.AddChild (priorityGuides [i].behavior);
            }
            guideBehaviorTree = new BehaviorTree (prioritySelector, blackBoard) {
                Name = "战斗引导"
            };
        }
		private void InitFeatureStates(int enteredLevelId)
        {
			// With guides switched off, nothing stays locked.
			if (PlayerPrefs.GetInt ("GuideOption", 1) == 0) {
				SetAllFeatureUnlock ();
				return;
			}
            var window = PkViewManager.GetInstance().pkUIManager.pkWindow;
            // Passing true also finds markers on inactive objects, which SetAllFeatureUnlock does
            // not.
            var guides = window.GetComponentsInChildren<FeatureIdentity>(true);
            for (var i = 0; i < guides.Length; i++)
            {
                var guide = guides[i];
                // Feature ids double as guide config ids, here and in HasGuideDone.
                var levelId = GetUnlockLevelId(guide.id);
				// A feature with no unlock level (0), or whose level is already passed, is open.
				// Otherwise it opens only once its guide is recorded as done.
				if (levelId == 0 || GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.IsPassedPveLevel(levelId)) {
                    guide.SetActive(true);
                }else{
                    bool hasDone = FightGuideUtility.HasGuideDone(guide.id);
                    guide.SetActive(hasDone);
                }
				// Inside the unlock level itself, the marker keeps the default tip set in Awake.
				// Elsewhere the tip names the level to clear.
				if (enteredLevelId != levelId) {
					guide.SetUnlockLevel (levelId);
				}
                // Two markers with the same id make Add throw.
                featureIdentities.Add(guides[i].id, guides[i]);
            }
        }

		public void SetAllFeatureUnlock(){
			var window = PkViewManager.GetInstance().pkUIManager.pkWindow;
			// Without the includeInactive flag, only markers on active objects are found and
			// unlocked.
			var guides = window.GetComponentsInChildren<FeatureIdentity>();
			for (var i = 0; i < guides.Length; i++)
			{
				var guide = guides[i];
				guide.SetActive(true);
				featureIdentities.Add(guides[i].id, guides[i]);
			}
		}

        public void SetFeatureActive(int featureId, bool active)
        {
            if(featureIdentities.ContainsKey(featureId)){
                featureIdentities[featureId].SetActive(active);
            }
        }
        /// <summary>
        /// Ids with no marker in the table count as unlocked.
        /// </summary>
        public bool IsFeatureActive(int featureId)
        {
            if (featureIdentities.ContainsKey(featureId))
            {
                return featureIdentities[featureId].IsActive;
            }
            return true;
        }

        public void DoUpdate()
        {
            if(guideBehaviorTree == null){
                return;
            }
            // Fighting, boss camera time and hero camera time keep the tree running. Any other
            // state, or no scene manager, aborts and clears it, so it stays off until the next
            // OnStart.
            if(GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null
               &&
               (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate.pkLogicManager.stateMachine.IsPkFighting()
                || GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate.pkLogicManager.stateMachine.IsPkBossCameraTime()
                || GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate.pkLogicManager.stateMachine.IsPkHeroCameraTime()))
            {
                guideBehaviorTree.DoUpdate();
            }else{
                guideBehaviorTree.Abort();
                guideBehaviorTree = null;
            }
        }

        List<FightGuide> GetFightGuidesByPriority(BlackBoard blackBoard)
        {
			List<FightGuide> fightGuides = new List<FightGuide> ();
			List<TguideinfoGuideinfo4Proto> guideInfos = TguideinfoGuideinfo4ProtoArrayCsvHelper.GetList ();
			for (int i = 0; i < guideInfos.Count; i++) {
				try {
					// The factory may return null for a config row it builds no guide from; that
					// row is skipped.
					var fightGuide = FightGuideFactory.CreateFightGuideBehavior (guideInfos [i], blackBoard);
					if (fightGuide == null) {
						continue;
					}
					fightGuides.Add (fightGuide);
				} catch (Exception e) {
					if (BLDebug.isLogExceptionEnabled) {
						if (BLDebug.isLogErrorEnabled) {
							BLDebug.LogError (string.Format ("构造战斗引导 {0}-{1} 出错", guideInfos [i].guideId, guideInfos [i].guideName));
						}
						if (BLDebug.isLogExceptionEnabled) {
							BLDebug.LogException (e);
						}
					}
					continue;
				}
			}
            // List.Sort is not stable, so guides with equal priority may end up in any order.
            fightGuides.Sort((FightGuide lhs, FightGuide rhs) => 
            {
                return lhs.priority.CompareTo(rhs.priority);
            });
            return fightGuides;
        }


		/// <summary>
		/// Reads the guide config row whose id equals the feature id and splits its triggerParam on
		/// ';'. If the first part equals (int)FightGuideTriggerType.EnterPveLevel and a second part
		/// exists, that part is the unlock level, so such a value followed by ";1203" gives 1203.
		/// No row, another trigger type, or a missing second part gives 0, which InitFeatureStates
		/// treats as always unlocked.
		/// </summary>
		int GetUnlockLevelId(int featureId)
		{
			var guide = TguideinfoGuideinfo4ProtoArrayCsvHelper.GetById(featureId);
			if (guide != null)
			{
				var triggerParams = guide.triggerParam.Split(';');
				if (triggerParams.Length > 0)
				{
					var triggerId = StringUtil.ToInteger(triggerParams[0]);
					if (triggerId == (int)FightGuideTriggerType.EnterPveLevel && triggerParams.Length > 1)
					{
						return StringUtil.ToInteger(triggerParams[1]);
					}
				}
			}
			return 0;
		}

    }
}
