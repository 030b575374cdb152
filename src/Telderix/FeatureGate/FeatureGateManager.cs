/*
 * Tracks which configured features are unlocked and drives the unlock presentation. At startup
 * every config row goes into either an activated list or a locked list, and the locked list is
 * kept in ascending functionPriority; features the server already reports as unlocked are
 * promoted. Window, level, task, VIP and unlock-info events rerun CheckIfUnlockNewFreature. That
 * pass moves newly unlocked features either straight to activated or into a static queue, whose
 * head is then presented through ActiveFeatureWindow or through its registered FeatureGatePanel's
 * animation. Each finished animation dequeues one feature, raises onFeatureActivated and rechecks,
 * so the queue drains one item at a time.
 */
using UnityEngine;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;
using Telderix.Common;
using Telderix.UI;
using Telderix.DataCenter;
using Telderix.FeatureGate.UI;
using UnityEngine.SceneManagement;
using Telderix.GameGuide;

namespace Telderix.FeatureGate
{
	public class FeatureGateManager : GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>
	{
		/// <summary>
		/// Raised with the guideId of each feature as it leaves the activation queue.
		/// </summary>
		public static FeatureGateEvent onFeatureActivated = new FeatureGateEvent();

		/// <summary>
		/// Features waiting for their unlock presentation, head first. Unlike the lists below it is
		/// static and OnRelease does not clear it, so its contents outlive one manager instance;
		/// Init skips any config already queued here.
		/// </summary>
		static Queue<TguideinfoFunctionopen4Proto> activatingQueue = new Queue<TguideinfoFunctionopen4Proto>();

		/// <summary>
		/// 等待被解锁的功能列表
		/// </summary>
		List<TguideinfoFunctionopen4Proto> activatingList = new List<TguideinfoFunctionopen4Proto>();
		/// <summary>
		/// Features treated as fully unlocked; a match here makes GetFeatureGateState return
		/// ShowFree unless the config is marked closed.
		/// </summary>
		List<TguideinfoFunctionopen4Proto> activatedFeatures = new List<TguideinfoFunctionopen4Proto>();
		/// <summary>
		/// Still-locked features, sorted by ascending functionPriority in Init;
		/// CheckIfUnlockNewFreature walks them in that order, so queued unlocks follow the same
		/// order.
		/// </summary>
		List<TguideinfoFunctionopen4Proto> disactivatedFeatures = new List<TguideinfoFunctionopen4Proto>();
		/// <summary>
		/// One entry per feature id, pointing at the FeatureGatePanel currently registered for it;
		/// used to find the panel to animate or refresh.
		/// </summary>
		List<FeatureGateRunnningEntity> runningUICache = new List<FeatureGateRunnningEntity>();

		GuideWindowExcluder winExcluder = new GuideWindowExcluder ();

		/// <summary>
		/// True while the feature sits in the queue, including while it is the head being
		/// presented.
		/// </summary>
		public bool IsActivating(int id)
		{
            return FeatureGateExtension.Contains (activatingQueue, id);
		}

		/// <summary>
		/// 获取解锁的功能名字
		/// </summary>
		/// <returns>The unlock feature strings.</returns>
		public List<string> GetUnlockFeatureStrings()
		{
			// A fresh check runs first so that features unlocked just now are already in
			// activatingList. Entries are never removed from that list, and only those whose level
			// condition equals the current level exactly are returned, in guideId order; e.g. at
			// level 10 a feature opening at 10 is listed but one opening at 8 is not.
			CheckIfUnlockNewFreature ();
			activatingList.Sort((a, b) => a.guideId.CompareTo (b.guideId));
			int commLevel = GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.UserInfoManager>.Instance.GetPlayLevel ();
			List<string> actNameList = new List<string> ();
			for (int i = 0; i < activatingList.Count; i++)
			{
				TguideinfoFunctionopen4Proto item = activatingList [i];
				if (item.openLevelCondition == commLevel && !string.IsNullOrEmpty (item.guideName)) {
					actNameList.Add (item.guideName);
				}
			}
			return actNameList;
		}

		#region 检查服务器在解锁功能中的状态
		/// <summary>
		/// Linear scan of the unlocked-function ids held by the user data center; false when the id
		/// is absent.
		/// </summary>
		bool CheckIfServerUnLocked(int featureId)
		{
			UserInfoDataCenter data = GecaoMonoBehaviourSingleton4UnityGolbal<DataCenter.DataCenterManager>.Instance.GetUserInfoDataCenter();
			List<int> ids = data.GetPlayerFunctionUnlockedIds();
			for (int i = 0; i < ids.Count; i++)
			{
				if (ids[i] == featureId)
				{
					return true;
				}
			}
			return false;
		}
		#endregion

		/// <summary>
		/// Configs are first split by their own state, then server-unlocked ones are promoted, and
		/// only then is the locked list sorted and the events hooked, so no handler runs against
		/// partly built lists.
		/// </summary>
		protected override void Init()
		{
			List<TguideinfoFunctionopen4Proto> allConfigs = TguideinfoFunctionopen4ProtoArrayCsvHelper.GetList ();
			for (int i = 0; i < allConfigs.Count; i++) {
				FeatureGateState state = FeatureGateExtension.GetFeatureGateState (allConfigs[i]);
                // Configs already in the static queue stay out of both lists, so they are not
                // presented twice.
                if (!activatingQueue.Contains(allConfigs[i]))
                {
                    if (state == FeatureGateState.ShowFree)
                    {
                        activatedFeatures.Add(allConfigs[i]);
                    }
                    else
                    {
                        disactivatedFeatures.Add(allConfigs[i]);
                    }
                }
			}
			HandleSyncServerPushUnlockedFeatures ();
            disactivatedFeatures.Sort((a, b) => a.functionPriority.CompareTo(b.functionPriority));
			RegisterEvents ();
		}

		protected override void OnRelease()
		{
			UnregisterEvents ();
			runningUICache.Clear ();
		}

		/// <summary>
		/// Every data notification registered here leads to CheckIfUnlockNewFreature; the window
		/// events are filtered in their handlers first.
		/// </summary>
		private void RegisterEvents()
		{
			CaltariaWinManager.onWindowClosed.AddListener (OnWindowClosed);
			CaltariaWinManager.onWindowOpened.AddListener (OnWindowOpened);
			CaltariaUnityEventManager.AddListener <DataNotifyUserLevelUpChanged>("OnDataNotifyUserLevelUpChanged", OnCommanderLevelUp);
            CaltariaUnityEventManager.AddListener<DataNotifyTaskProgressChanged>("OnDataNotifyTaskProgressChanged", OnMainTaskFinished);
            CaltariaUnityEventManager.AddListener<DataNotifyVipInfoChanged>("OnDataNotifyVipInfoChanged", OnVipLevelChanged);
			CaltariaUnityEventManager.AddListener<DataNotifyPlayerFunctionOpenInfoChanged>("OnDataNotifyPlayerFunctionOpenInfoChanged", OnDataNotifyPlayerFunctionOpenInfoChanged);
		}

		private void UnregisterEvents()
		{
			CaltariaWinManager.onWindowClosed.RemoveListener (OnWindowClosed);
			CaltariaWinManager.onWindowOpened.RemoveListener (OnWindowOpened);
			CaltariaUnityEventManager.RemoveListener <DataNotifyUserLevelUpChanged>("OnDataNotifyUserLevelUpChanged", OnCommanderLevelUp);
			CaltariaUnityEventManager.RemoveListener<DataNotifyTaskProgressChanged>("OnDataNotifyTaskProgressChanged", OnMainTaskFinished);
			CaltariaUnityEventManager.RemoveListener<DataNotifyVipInfoChanged>("OnDataNotifyVipInfoChanged", OnVipLevelChanged);
			CaltariaUnityEventManager.RemoveListener<DataNotifyPlayerFunctionOpenInfoChanged>("OnDataNotifyPlayerFunctionOpenInfoChanged", OnDataNotifyPlayerFunctionOpenInfoChanged);
		}

		/// <summary>
		/// Only the first unlock-info push also runs a server sync, guarded by
		/// hasSyncServerUnlockedFeatures; later pushes only recheck.
		/// </summary>
		void OnDataNotifyPlayerFunctionOpenInfoChanged(DataNotifyPlayerFunctionOpenInfoChanged obj)
		{
			CheckIfUnlockNewFreature ();
			if (!hasSyncServerUnlockedFeatures) {
				hasSyncServerUnlockedFeatures = true;
				HandleSyncServerPushUnlockedFeatures ();
			}
		}
		
		
		/// <summary>
		/// Set by the first unlock-info push; the sync that Init runs does not set it.
		/// </summary>
		bool hasSyncServerUnlockedFeatures = false;
		/// <summary>
		/// Moves locked features that the server lists as unlocked straight into activatedFeatures,
		/// with no queue and no animation. Queued features are left alone so their presentation
		/// still runs.
		/// </summary>
		void HandleSyncServerPushUnlockedFeatures()
		{
			List<TguideinfoFunctionopen4Proto> allConfigs = TguideinfoFunctionopen4ProtoArrayCsvHelper.GetList ();
			for (int i = 0; i < allConfigs.Count; i++) {
				bool isServerUnlocked = CheckIfServerUnLocked (allConfigs[i].guideId);
				int index = disactivatedFeatures.FindIndex (c => c.guideId == allConfigs[i].guideId);
				if (index >= 0 && !activatingQueue.Contains (allConfigs[i]) && isServerUnlocked) {
					TguideinfoFunctionopen4Proto head = disactivatedFeatures [index];
					disactivatedFeatures.RemoveAt (index);
					activatedFeatures.Add (head);
				}
			}
		}

		void OnWindowOpened(string winName)
		{
			// While any window known to winExcluder is open, window events trigger no check.
			if (winExcluder.CheckExcludedWindowIfOpen ()) {
				return;
			}
			// Of all opened windows, only MainWindow triggers a check.
			if (typeof(Telderix.UI.MainWindow).Name == winName) {
				CheckIfUnlockNewFreature ();
			}
		}

		void OnWindowClosed(string winName)
		{
			if (winExcluder.CheckExcludedWindowIfOpen ()) {
				return;
			}
			// Closing ActiveFeatureWindow is skipped here because its own OnClosed continues the
			// queue through NotifyPlayGateUnlockAnimation; closing any other window triggers a
			// check.
			if (typeof(ActiveFeatureWindow).Name != winName)
			{
				CheckIfUnlockNewFreature ();
			}
		}

		void OnVipLevelChanged(DataNotifyVipInfoChanged obj)
		{
			CheckIfUnlockNewFreature ();
		}

		void OnMainTaskFinished(DataNotifyTaskProgressChanged dataNotifyTaskProgressChanged)
		{
			CheckIfUnlockNewFreature ();
		}

		void OnCommanderLevelUp(DataNotifyUserLevelUpChanged dataNotifyUserLevelUpChanged)
		{
			CheckIfUnlockNewFreature ();
		}

		/// <summary>
		/// Shows the unlock condition as a toast; an unknown id shows nothing.
		/// </summary>
		public void ShowUnlockCondition(int featureId)
		{
			TguideinfoFunctionopen4Proto config = TguideinfoFunctionopen4ProtoArrayCsvHelper.GetById (featureId);
			if (config != null) {
				Telderix.UI.Toast.ShowTip (config.GetConditionString ());
			}
		}

		/// <summary>
		/// 获取功能名字
		/// </summary>
		/// <returns>The feature name.</returns>
		/// <param name="featureId">Feature identifier.</param>
		public string GetFeatureName(int featureId)
		{
			TguideinfoFunctionopen4Proto config = TguideinfoFunctionopen4ProtoArrayCsvHelper.GetById (featureId);
			if (config != null) {
				return config.guideName;
			}
			return string.Empty;
		}

		public string GetConditionString(int featureId)
		{
			TguideinfoFunctionopen4Proto config = TguideinfoFunctionopen4ProtoArrayCsvHelper.GetById (featureId);
			if (config != null) {
				return config.GetConditionString ();
			}
			// For an unknown id it logs an error and falls back to the generic localized
			// not-yet-unlocked text.
			Debug.LogError ("GetConditionString|找不到配置|id=" + featureId);
			return Telderix.Common.Localization.GetTextByKey("gong_neng_shang_wei_jie_suo");
		}

		/// <summary>
		/// Keeps one cache entry per id; a later registration for the same id replaces the stored
		/// panel.
		/// </summary>
		public void RegisterUI(int id, FeatureGatePanel panel)
		{
			FeatureGateRunnningEntity entity = runningUICache.Find (c => c.id == id);
			if (entity == null) {
				entity = new FeatureGateRunnningEntity ();
				entity.id = id;
				runningUICache.Add (entity);
			}
			entity.panel = panel;
		}

		/// <summary>
		/// Checks run in a fixed order: isClosed == 1 beats everything, then membership in
		/// activatedFeatures gives ShowFree, a missing config gives ShowButLock, a queued feature
		/// gives Activating, and otherwise the config evaluates its own conditions. E.g. a closed
		/// config that is also in activatedFeatures reports Closed.
		/// </summary>
		public FeatureGateState GetFeatureGateState(int configId)
		{
			TguideinfoFunctionopen4Proto config = TguideinfoFunctionopen4ProtoArrayCsvHelper.GetById(configId);
			if (config != null && config.isClosed == 1)
						{
				return FeatureGateState.Closed;
						}
			if (FeatureGateExtension.Contains (activatedFeatures, configId))
			{
				return FeatureGateState.ShowFree;
			}
			if (config == null) {
				return FeatureGateState.ShowButLock;
			}
			if (FeatureGateExtension.Contains (activatingQueue, configId)) {
				return FeatureGateState.Activating;
			}
			return config.GetFeatureGateState();
		}

		/// <summary>
		/// Because the locked list is sorted by ascending functionPriority, this returns the locked
		/// feature with the smallest nonzero priority, and priority-0 entries are never previewed.
		/// E.g. priorities 0, 3 and 5 return the one with 3; null when none qualify.
		/// </summary>
		public TguideinfoFunctionopen4Proto GetPreviewNextActiveFeature()
		{
			if (disactivatedFeatures.Count > 0) {
				for (int i = 0; i < disactivatedFeatures.Count; i++)
				{
					if (disactivatedFeatures [i].functionPriority != 0) {
						return disactivatedFeatures [i];
					}
				}
			}
			return null;
		}

		public bool HasActivatingNewFeature()
		{
			// Outside the main scene, queued features are reported as none pending.
			if (net.telderix.common.util.SceneUtil.IsInMainScene()) {
				return activatingQueue.Count > 0;
			}
			return false;
		}

		/// <summary>
		/// A locked feature moves out when its config state is ShowFree or the server lists it as
		/// unlocked. With unlockWithoutAnimation == 0 it is queued; otherwise it becomes active at
		/// once, and its registered panel, if any, updates its cached state before switching to the
		/// free look so that its click handler no longer treats it as locked.
		/// </summary>
		[ContextMenu("CheckIfUnlockNewFreature")]
		void CheckIfUnlockNewFreature()
		{
			List<TguideinfoFunctionopen4Proto> tobeRemoveList = new List<TguideinfoFunctionopen4Proto> ();
			for (int i = 0; i < disactivatedFeatures.Count; i++) {
				TguideinfoFunctionopen4Proto item = disactivatedFeatures [i];
				FeatureGateState state = item.GetFeatureGateState();
                bool isServerUnlocked = CheckIfServerUnLocked (item.guideId);
                if (state == FeatureGateState.ShowFree || isServerUnlocked) {
					tobeRemoveList.Add (item);
					activatingList.Add (item);
				}
			}
			if (tobeRemoveList.Count > 0) {
				for (int j = 0; j < tobeRemoveList.Count; j++) {
					disactivatedFeatures.Remove (tobeRemoveList [j]);
					if (tobeRemoveList [j].unlockWithoutAnimation == 0) {
						activatingQueue.Enqueue (tobeRemoveList [j]);
					} else {
						activatedFeatures.Add (tobeRemoveList [j]);
						FeatureGatePanel panel = FeatureGateExtension.GetGatePanel (runningUICache, tobeRemoveList [j].guideId);
                        if (panel != null)
                        {
                            panel.UpdateFeatureStateModel();
                            panel.SetFeatureState(FeatureGateState.ShowFree);
                        }
					}
				}
			}
			// The queue head is presented only when no excluded window is open and the active
			// Unity scene is the one configured for the logical scene MainScene. With priority 0
			// the panel animation plays directly; any other priority first opens
			// ActiveFeatureWindow, and closing that window then starts the animation.
			if (activatingQueue.Count > 0) {
				var resultData = TcommLogicsceneinfo4ProtoArrayCsvHelper.GetList ().Find (s => {
					return s.sceneName == "MainScene";
				});
				if (!winExcluder.CheckExcludedWindowIfOpen ()) {
					if (resultData.unitySceneName == SceneManager.GetActiveScene ().name) {
						if (activatingQueue.Peek ().functionPriority == 0) {
							NotifyPlayGateUnlockAnimation ();
						} else {
							CaltariaWinManager.Show<ActiveFeatureWindow> (activatingQueue.Peek());
						}
					}
				}
			}
		}

		/// <summary>
		/// Animates the head's registered panel. With no panel, or an empty queue, it reports
		/// completion at once so the queue does not stall.
		/// </summary>
		public void NotifyPlayGateUnlockAnimation()
		{
			if (activatingQueue.Count > 0) {
				TguideinfoFunctionopen4Proto head = activatingQueue.Peek ();
                FeatureGatePanel panel = FeatureGateExtension.GetGatePanel (runningUICache, head.guideId);
				if (panel != null) {
					panel.PlayActivatingAnimation ();
				} else {
					NotifyPlayGateUnlockAnimationDone (0);
				}
			} else {
				NotifyPlayGateUnlockAnimationDone (0);
			}
		}

		/// <summary>
		/// Completion is deferred by waitAfterSeceonds; the panel passes its tween duration, so the
		/// dequeue happens when the tween ends.
		/// </summary>
		public void NotifyPlayGateUnlockAnimationDone(float waitAfterSeceonds)
		{
            StartCoroutine(DelayNotifyPlayGateUnlockAnimationDone(waitAfterSeceonds));
		}

        System.Collections.IEnumerator DelayNotifyPlayGateUnlockAnimationDone(float waitAfterSeceonds)
		{
            // After the wait one feature leaves the queue, becomes active and is announced, and
            // the recheck presents the next head; the chain repeats until the queue is empty.
            yield return new WaitForSeconds(waitAfterSeceonds);
            if (activatingQueue.Count > 0)
            {
                TguideinfoFunctionopen4Proto head = activatingQueue.Dequeue();
                activatedFeatures.Add(head);
                onFeatureActivated.Invoke(head.guideId);
                CheckIfUnlockNewFreature();
            }
		}
	}
}
