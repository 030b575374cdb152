/*
 * Coordinates tutorial guides: it caches per-guide progress received from the server, builds guide
 * objects for guides neither done nor skipped, and picks which guide step to show when triggers
 * fire. Triggers passed to HandleTriggerPoint are collected into a merge list, and Update
 * evaluates the batch once at least 100 units of server time have passed, registering the
 * highest-sorted eligible step as the single running guide. Show, skip, done, exit and crash paths
 * share the running-guide fields. Progress edits go into the cache, and Update uploads it once
 * more than 5000 ms have passed since the first pending save request.
 */
using System;
using System.Collections.Generic;
using Telderix;
using Telderix.Common;
using Telderix.FeatureGate;
using Telderix.GameGuide;
using Telderix.UI;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.common.view;
using net.telderix.common.view.layout;
using net.telderix.event3;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.request;
using net.telderix.utils;
using ProtoBuf;
using UnityEngine;
using UnityEngine.Events;

namespace Telderix.GameGuide
{
    /// <summary>
    /// Global singleton. Init and OnRelease pair listener registration, and Update drives both the
    /// merged trigger evaluation and the delayed server sync.
    /// </summary>
    public class GameGuideManager : GecaoMonoBehaviourSingleton4UnityGolbal<GameGuideManager>
    {

        /// <summary>
        /// 请求同步教程数据的最小等待时间
        /// </summary>
        private const long Min_Sync_Guide_Data_Wait_Time = 5000L;

        /// <summary>
        /// 最小等待的合并执行时间
        /// </summary>
        private const long minWaitTime = 100;


        /// <summary>
        /// 最近请求同步教程数据的时间
        /// </summary>
        private long latestRequestSyncGuideDataTime = 0;

        /// <summary>
        /// 是否请求过同步教程数据
        /// 如果请求，等到超过指定的时间尺度， 才启动同步
        /// </summary>
        private bool isRequestSyncGuideData = false;

        /// <summary>
        /// Invoked with the guide entity and a null transform on skip and on Introduce-type
        /// completion, with the source transform on other completions, and with both null on crash.
        /// </summary>
        public UnityEvent<GuideEntity, Transform> onGuideDone = new GuideEvent<GuideEntity, Transform>();
        /// <summary>
        /// 服务器中的教程数据缓存
        /// </summary>
        private List<net.telderix.gecaoshoulie.mgameproto.herogrow.GuideProcessEntity> serverProgressCache = new List<net.telderix.gecaoshoulie.mgameproto.herogrow.GuideProcessEntity>();

        /// <summary>
        /// While this reports an excluded window as open, triggers are queued instead of shown.
        /// </summary>
        private GuideWindowExcluder windowExcluder = new GuideWindowExcluder();

        /// <summary>
        /// Holds only guides that were neither done nor skipped when built from server progress.
        /// </summary>
        readonly List<GuideObject> guideObjects = new List<GuideObject>();

        /// <summary>
        /// Triggers deferred while an excluded window is open or a feature is activating. They join
        /// the next merged batch, or run directly through RehandleWaitingTriggerPoints.
        /// </summary>
        private Queue<GuideTrigger> waitingGuideTriggers = new Queue<GuideTrigger>();

        /// <summary>
        /// Distinct triggers gathered during one merge window. The list is cleared after every
        /// evaluation.
        /// </summary>
        private List<GuideTrigger> mergeTriggers = new List<GuideTrigger>();

        /// <summary>
        /// The last guide that stopped running. SetLowestPriorityLevelToDone may force it to done
        /// when a higher-priority guide starts.
        /// </summary>
        private GuideObject previousGuideObject;
        /// <summary>
        /// Non-null means a guide is running; GetCheckConditions and RegisterRunningGuide refuse
        /// new guides until it is cleared.
        /// </summary>
        private GuideObject currentGuideObject;
        private GuideEntity currentGuideEntity;
        /// <summary>
        /// When the guide has a cache entry, this is that same object, so edits to it show up in
        /// serverProgressCache.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.herogrow.GuideProcessEntity currentLocalProgressEntity;
        private Transform sourceTransform;
        /// <summary>
        /// The last positive time scale, which ResumeGame restores for PlayGuide guides.
        /// </summary>
        private float gameTimeScale;

        private bool isMerging = false;
        /// <summary>
        /// Server time at which the current merge window opened.
        /// </summary>
        private long startTimestamp;

        /// <summary>
        /// 获取教程进度的存储ID
        /// </summary>
        /// <param name="guideId"></param>
        /// <returns></returns>
        public string GetGuideProgressSaveId(int guideId)
        {
            int zoneId = GecaoshoulieGameManager.Instance.zoneId;
            int playerId = UserInfoManager.Instance.GetPlayerId();

            // For example, zone 3, player 1001 and guide 7 give "Guide_3_1001_7".
            // ForceDeleteAllRecordsFromLocalAndServer uses this string as a PlayerPrefs key.
            var result = string.Format("Guide_{0}_{1}_{2}", zoneId, playerId, guideId);

            return result;
        }

        /// <summary>
        /// 获取教程进度的步骤ID列表
        /// </summary>
        /// <param name="guideId"></param>
        /// <returns></returns>
        public List<int> GetGuideProgressStepIds(int guideId)
        {
            // Returns the first matching record's own step list, so edits to it change the cache.
            // For an unknown guide it returns a new empty list that is not stored anywhere.
            for (int i = 0; i < this.serverProgressCache.Count; i++)
            {
                if (this.serverProgressCache[i].guideId == guideId)
                {
                    return this.serverProgressCache[i].stepIds;
                }
            }

            return new List<int>();
        }


        /// <summary>
        /// Unknown guides count as not done; otherwise only a hasDone value above zero counts.
        /// </summary>
        public bool HasGuideDone(int guideId)
        {
            for (int i = 0; i < this.serverProgressCache.Count; i++)
            {
                if (this.serverProgressCache[i].guideId == guideId)
                {
                    return this.serverProgressCache[i].hasDone > 0;
                }
            }

            return false;
        }

        protected override void Init()
        {
            // Captures the starting scale so ResumeGame has a value even if PauseGame never saved
            // one.
            this.gameTimeScale = Time.timeScale;
            // A feature that has finished activating may unblock triggers deferred while it was
            // activating.
            FeatureGateManager.onFeatureActivated.AddListener(OnFeatureActivated);

            // When config beans change, each tracked guide refreshes its running config.
            CaltariaUnityEventManager.AddListener<DataNotifyDbbeansOnfigChanged>(nameof(DataNotifyEvents.OnDataNotifyDbbeansOnfigChanged), OnDataNotifyDbbeansOnfigChanged);
        }

        protected override void OnRelease()
        {
            // Mirrors the registrations in Init so the handlers do not outlive this singleton.
            FeatureGateManager.onFeatureActivated.RemoveListener(OnFeatureActivated);
            CaltariaUnityEventManager.RemoveListener<DataNotifyDbbeansOnfigChanged>(nameof(DataNotifyEvents.OnDataNotifyDbbeansOnfigChanged), OnDataNotifyDbbeansOnfigChanged);
        }

        private void OnDataNotifyDbbeansOnfigChanged(DataNotifyDbbeansOnfigChanged obj)
        {
            for (int i = 0; i < this.guideObjects.Count; i++)
            {
                this.guideObjects[i].UpdateRunningGuideConfig();
            }
        }

        /// <summary>
        /// The feature id is ignored. Queued triggers are replayed only if no excluded window is
        /// open and no feature is still activating.
        /// </summary>
        private void OnFeatureActivated(int featureId)
        {
            // 一些见不得人的东西， 因为开启新功能而导致不能引导的要重新触发进来
            RehandleWaitingTriggerPoints();
        }

        private void InitGuideData()
        {
            // Objects must be created before sorting, since sorting works on the filled list.
            this.CreateGuideObjects();

            this.guideObjects.SortGuides();
        }

        private void CreateGuideObjects()
        {
            // One candidate per configured guide. A null from the factory means that guide is not
            // tracked.
            var guideinfoGuideinfo4ProtoList = TguideinfoGuideinfo4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < guideinfoGuideinfo4ProtoList.Count; i++)
            {
                var guideObject = GameGuideFactory.CreateGuideObject(guideinfoGuideinfo4ProtoList[i]);
                if (guideObject != null)
                {
                    // May be a fresh default record if the server sent no entry for this guide.
                    net.telderix.gecaoshoulie.mgameproto.herogrow.GuideProcessEntity progressEntity = GetGuideProceesEntity(guideObject.guideId);

                    // The last recorded step, or 0 when none is recorded. For example, steps
                    // [1,2,4] give 4.
                    int laststepId = progressEntity.stepIds.Count == 0 ? 0 : progressEntity.stepIds[progressEntity.stepIds.Count - 1];
                    // A PlayGuide whose recorded progress already reached its finish step is
                    // marked done here, so a session interrupted after finishing is not replayed.
                    this.CheckAndeSetAsDoneDueToInterruption(laststepId, progressEntity, guideObject);

                    // Done or skipped guides are never added, so they cannot trigger again until
                    // progress is reloaded.
                    if (progressEntity.isSkip == 0 && progressEntity.hasDone == 0)
                    {
                        this.guideObjects.Add(guideObject);
                    }
                }
            }
        }

        private void PauseGame()
        {
            // Freezing applies only to PlayGuide guides; other guide types leave time running.
            if (this.currentGuideObject is PlayGuide)
            {
                RuningGuideEntity playGuideObj = ((PlayGuide)this.currentGuideObject).config;

                // Only positive scales are kept, so a 0 left by an earlier freeze is never stored
                // as the value to resume to.
                if (Time.timeScale > 0)
                {
                    this.gameTimeScale = Time.timeScale;
                }

                // Entries are indexed by the current step id. For example, step 2 with entries
                // ["0","0","1"] reads "1" and freezes time.
                var stepTypes = playGuideObj.stopeTypes;
                // If the step id falls outside the list, the mismatch is logged and the time scale
                // is left as it is.
                if (stepTypes.Count == 0 || this.currentGuideEntity.stepId >= stepTypes.Count)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogErrorFormat("定屏和当前步骤不匹配，实际步骤：{0}，但实际长度：{1}", this.currentGuideEntity.stepId, stepTypes.Count);
                    }
                }
                else
                {
                    // Only the value 1 freezes time; any other value leaves the game running.
                    if (StringUtil.ToInteger(stepTypes[this.currentGuideEntity.stepId]) == 1)
                    {
                        Time.timeScale = 0;
                    }
                }


            }
        }

        private void ResumeGame()
        {
            if (this.currentGuideObject is PlayGuide)
            {
                // Restores the scale saved in PauseGame, or the one captured in Init.
                Time.timeScale = this.gameTimeScale;
            }
        }

        public bool SkipGuide(int stepId)
        {
            // A guide must be running, since currentGuideObject is dereferenced without a null
            // check. A false result leaves all state unchanged.
            if (this.currentGuideObject.CanSkipGuide(stepId))
            {
                this.ResumeGame();

                // Set before WriteGuideStepsRecords, which writes this same record, so the written
                // data carries the skip flag.
                this.currentLocalProgressEntity.isSkip = (int)GuideSkipType.Skip;

                // Must run before currentGuideObject is cleared, because WriteGuideStepsRecords
                // returns early when no guide is running.
                this.WriteGuideStepsRecords();

                // Keeping the finished guide as previous lets SetLowestPriorityLevelToDone judge
                // it when the next guide starts.
                this.previousGuideObject = this.currentGuideObject;
                this.currentGuideObject = null;

                if (this.onGuideDone != null)
                {
                    this.onGuideDone.Invoke(this.currentGuideEntity, null);
                }

                return true;
            }

            return false;
        }
        public void PostGuideDone( GameGuideType gameGuideType)
        {
            try
            {
                // A reporting failure is only logged, and the completion steps below still run.
                GecaoMonoBehaviourSingleton4UnityGolbal<CommonManager>.Instance.TryReportGuideStepDone();
            }
            catch (Exception e)
            {
                Debug.LogException(new System.Exception("PostGuideDone|" + e));
            }

            // Passed to CheckIfDoRecommendJump after the running guide has been cleared.
            var guideId = this.currentGuideEntity.guideId;
            var step = this.currentGuideEntity.stepId;

            this.ResumeGame();

            // The step is recorded while the guide is still current, since the write is skipped
            // once currentGuideObject is null.
            this.WriteGuideStepsRecords();

            this.previousGuideObject = this.currentGuideObject;
            this.currentGuideObject = null;

            if (this.onGuideDone != null)
            {
                // Introduce guides report no source transform to listeners.
                if (gameGuideType == GameGuideType.Introduce)
                {
                    this.onGuideDone.Invoke(this.currentGuideEntity, null);
                }
                else
                {
                    this.onGuideDone.Invoke(this.currentGuideEntity, sourceTransform);
                }
            }

            // Cleared only after listeners have received it.
            sourceTransform = null;
            this.CheckIfDoRecommendJump(guideId, step);
        }

        private void CheckIfDoRecommendJump(int guideId,int step)
        {
            net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TguideinfoGuideinfo4Proto tGuideinfo4Proto = TguideinfoGuideinfo4ProtoArrayCsvHelper.GetById(guideId);
            // The url field is read as "condition,target". For example, "3,ShopPanel" at step 3
            // pushes a recommend-jump command with content "ShopPanel", and any other step does
            // nothing.
            if (tGuideinfo4Proto != null && !string.IsNullOrEmpty(tGuideinfo4Proto.url))
            {
                // A matching condition without a second part throws on args[1]; the exception is
                // caught and logged below.
                try
                {
                    string[] args = tGuideinfo4Proto.url.Split(',');
                    int recommandCondition = StringUtil.ToInteger(args[0]);
                    if (recommandCondition == step)
                    {
                        string targetComponentOnProject = args[1];
                        Telderix.UI.WinPushing.IAPRecommandJumpCommand cmd = new Telderix.UI.WinPushing.IAPRecommandJumpCommand();
                        cmd.justWait = false;
                        cmd.SetContent(targetComponentOnProject);
                        CaltariaSysWinPushingManager.Instance.AddNewPushingCommand(cmd);
                    }
                }
                catch(System.Exception ex)
                {
                    if (BLDebug.isLogExceptionEnabled)
                    {
                        BLDebug.LogException(new System.Exception("CheckIfDoRecommendJump|ex=" + ex));
                    }
                }
            }
        }

        public void ExitGuide()
        {
            // Unlike PostGuideDone, this does not record the current step and does not fire
            // onGuideDone.
            this.ResumeGame();

            // Marks the guide done only if the current step id has reached the finish step and at
            // least one step is already recorded.
            this.CheckAndeSetAsDoneDueToInterruption(this.currentGuideEntity.stepId, this.currentLocalProgressEntity, this.currentGuideObject);

            // Upserts the record into the cache and schedules the delayed upload.
            this.SaveToServer(this.currentLocalProgressEntity);

            this.previousGuideObject = this.currentGuideObject;
            this.currentGuideObject = null;
        }

        public void GuideCrash()
        {
            // Restores time and clears the running guide without writing any progress.
            this.ResumeGame();

            this.currentGuideObject = null;

            this.previousGuideObject = this.currentGuideObject;

            if (this.onGuideDone != null)
            {
                // A null entity tells listeners that no guide step completed normally.
                this.onGuideDone.Invoke(null, null);
            }
            sourceTransform = null;
        }

        private void CheckAndeSetAsDoneDueToInterruption(int lastStepId, net.telderix.gecaoshoulie.mgameproto.herogrow.GuideProcessEntity localProgressEntity, GuideObject guideObject)
        {
            // Only PlayGuide has a finish step, so other guide types are never marked done here.
            // For example, with finishStep 5, lastStepId 5 and steps [1..5] recorded, hasDone is
            // set; with no steps recorded nothing changes, even for a large lastStepId.
            if (guideObject is PlayGuide)
            {
                PlayGuide playGuide = (PlayGuide)guideObject;

                if (lastStepId >= playGuide.config.finishStep && localProgressEntity.stepIds.Count > 0)
                {
                    localProgressEntity.hasDone = (int)GuideOperateLogicFinishType.Has_Done;
                    localProgressEntity.WriteGuideSteps(false);
                }
            }
        }

        private void WriteGuideStepsRecords()
        {
            // Returns early without a running guide, so callers must write before clearing
            // currentGuideObject.
            if (this.currentGuideObject == null)
            {
                if (BLDebug.isLogEnabled)
                {
                    BLDebug.Log("当前没有触发教程，不保存数据");
                }
                return;
            }

            // This check keeps stepIds free of duplicates when a step is finished more than once.
            if (!this.currentLocalProgressEntity.IsContainStep(this.currentGuideEntity.stepId))
            {
                this.currentLocalProgressEntity.Add(this.currentGuideEntity.stepId);
            }

            // Writes the record but does not schedule a server upload; callers that need one go
            // through SaveToServer.
            this.currentLocalProgressEntity.WriteGuideSteps(false);
        }

        /// <summary>
        /// 来自登录后进入主界面收到服务器发来的教程进度数据
        /// </summary>
        /// <param name="serverGuideInfo"></param>
        public void HandleServerProgressDataSynchronization(net.telderix.gecaoshoulie.mgameproto.herogrow.PlayerGuideInfo serverGuideInfo)
        {
            // The zone id is stored first, so save ids built later use the server's zone. The
            // cache then takes the server's list itself, not a copy, and guide objects are built
            // from it.
            GecaoshoulieGameManager.Instance.zoneId = serverGuideInfo.zoneId;

            // 缓存服务器上的引导数据
            this.serverProgressCache = serverGuideInfo.guideProcessEntitys;

            // 缓存完数据后， 开始初始化要管理的引导对象
            this.InitGuideData();
        }

        /// <summary>
        /// 保存教程数据到服务器
        /// </summary>
        public void SaveToServer()
        {
            // Only the first request starts the timer, so saves inside the window share one
            // upload. For example, requests at 0 and 3000 ms produce a single upload at the first
            // Update after 5000 ms.
            if (!this.isRequestSyncGuideData)
            {
                this.latestRequestSyncGuideDataTime = TimeUtil.currentTimeMillis();
                this.isRequestSyncGuideData = true;
            }
            
        }

        /// <summary>
        /// 保存教程数据到服务器
        /// </summary>
        /// <param name="who"></param>
        /// <param name="forceSync"></param>
        public void SaveToServer(net.telderix.gecaoshoulie.mgameproto.herogrow.GuideProcessEntity who, bool forceSync = false)
        {
            // Upsert keyed by guideId: a new guide is appended, and an existing entry is replaced
            // by the given object.
            int index = this.serverProgressCache.FindIndex(c => { return c.guideId == who.guideId; });
            if (index < 0)
            {
                this.serverProgressCache.Add(who);
            }
            else
            {
                this.serverProgressCache[index] = who;
            }

            this.SaveToServer();

            if (forceSync)
            {
                // Uploads at once. SyncGameGuideData clears the pending flag, so the delayed
                // upload scheduled just above does not also fire.
                this.SyncGameGuideData();
            }
        }

        private void SyncGameGuideData()
        {
            // Cleared first, so save requests made after this point start a new delay window.
            this.isRequestSyncGuideData = false;

            var request = new HeroGrowUploadGuideInfoProtoBufRequest();
            var playerGuideInfoTmpo = new PlayerGuideInfo();

            // Every cached record is uploaded, not only changed ones, so the server receives the
            // full progress list.
            playerGuideInfoTmpo.guideProcessEntitys.AddRange(this.serverProgressCache);

            request.playerGuideInfo = playerGuideInfoTmpo;

            // The response is only logged, and a failed upload is not retried here.
            ProtoBufRPCUtil.addReqTask(request,
                (resp) =>
                {
                    if (BLDebug.isLogEnabled)
                    {
                        BLDebug.LogFormat("{0} 触发的数据同步已经执行完成", "Manager");
                    }
                }, true);
        }

        /// <summary>
        /// 获取引导进度数据， 因为这是从服务器下发的，所以默认一定有数据
        /// 来自服务器的缓存一定有数据
        /// </summary>
        /// <returns></returns>
        public net.telderix.gecaoshoulie.mgameproto.herogrow.GuideProcessEntity GetGuideProceesEntity(int guideId)
        {
            // Returns the cached instance when one exists. The fallback record below is not added
            // to the cache, so edits to it are lost unless it is passed to SaveToServer(who).
            for (int i = 0; i < this.serverProgressCache.Count; i++)
            {
                if (this.serverProgressCache[i].guideId == guideId)
                {
                    return this.serverProgressCache[i];
                }
            }

            // 该情况应该是服务器配置文件要增加教程模块时遇到的特殊情况
            // 返回一个默认的数据以避免给其他地方引起混乱
            return new net.telderix.gecaoshoulie.mgameproto.herogrow.GuideProcessEntity { guideId = guideId };
        }

        /// <summary>
        /// 设置低优先级的引导为已经完成
        /// </summary>
        private void SetLowestPriorityLevelToDone(int threholdPriority)
        {
            // Force-completes the previous guide only when it is unfinished, not skipped, and has
            // a strictly lower priority. For example, previous priority 3 and threshold 5 marks it
            // done, while 5 and 5 leaves it alone.
            if (this.previousGuideObject != null)
            {
                var progressEntity = this.GetGuideProceesEntity(this.previousGuideObject.guideId);
                // 即使优先级相同，上一个引导没有完成也没有被跳过，直接赋值为完成
                if (progressEntity.hasDone == 0 && progressEntity.isSkip == 0 && (threholdPriority > this.previousGuideObject.Priority))
                {
                    if (BLDebug.isLogEnabled)
                    {
                        BLDebug.LogFormat("前一个引导Id：{0} 权值：{1} 阈值权值{2}，该引导直接设定为完成",
                        this.previousGuideObject.guideId, this.previousGuideObject.Priority, threholdPriority);
                    }

                    progressEntity.hasDone = (int)GuideOperateLogicFinishType.Has_Done;
                    // The change is written locally, but no server upload is scheduled here.
                    progressEntity.WriteGuideSteps(false);
                }
            }
        }

        /// <summary>
        /// 获取与触发器相关的引导对象
        /// </summary>
        /// <param name="triggerId"></param>
        /// <returns></returns>
        public List<GuideEntity> GetTriggerGuides(int triggerId)
        {
            // Lists every configured step bound to the trigger, including steps of guides that are
            // already done, in config order and then step order.
            List<GuideEntity> result = new List<GuideEntity>();
            var guideInfos = TguideinfoGuideinfo4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < guideInfos.Count; i++)
            {
                var guideSteps = guideInfos[i].GetGuideStepForTrigger(triggerId);
                for (int j = 0; j < guideSteps.Count; j++)
                {
                    result.Add(new GuideEntity { guideId = guideInfos[i].guideId, stepId = guideSteps[j] });
                }
            }

            return result;
        }

        public void HandleTriggerPoint(GuideTrigger trigger)
        {
            // All trigger handling goes through the merged, delayed path.
            this.HandleTriggerPointV2(trigger);
        }

        public void HandleTriggerPointV1(GuideTrigger trigger)
        {
            // The GuideOption value 0 turns guides off; when the key is missing it defaults to 1,
            // which leaves them on.
            if (PlayerPrefs.GetInt("GuideOption", 1) == 0)
            {
                return;
            }

            // 如果可以引导， 先刷一遍缓存
            this.RehandleWaitingTriggerPoints();

            // 窗口开启过程中， 缓存下来
            if (this.windowExcluder.CheckExcludedWindowIfOpen() || GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.HasActivatingNewFeature())
            {
                // The trigger is deferred and replayed later by RehandleWaitingTriggerPoints or by
                // the next merged evaluation.
                this.waitingGuideTriggers.Enqueue(trigger);

                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("发现要排除显示窗口，触发点缓存至后发队列：" + trigger.triggerId);
                }

            }
            else
            {
                CheckTriggerPoint(trigger);
            }
        }

        public void RehandleWaitingTriggerPoints()
        {
            // The whole queue is drained only when nothing blocks guides. Each trigger is checked
            // immediately, and once one registers a guide, the rest find no candidates and are
            // dropped from the queue.
            if (this.waitingGuideTriggers.Count > 0 &&
                !this.windowExcluder.CheckExcludedWindowIfOpen() &&
                !GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.HasActivatingNewFeature())
            {
                while (this.waitingGuideTriggers.Count > 0)
                {
                    var node = this.waitingGuideTriggers.Dequeue();

                    CheckTriggerPoint(node);
                }
            }
        }

        private void CheckTriggerPoint(GuideTrigger trigger)
        {
            // Any exception while choosing or showing a guide is logged and swallowed, so the
            // caller keeps running.
            try
            {
                var conditions = this.GetCheckConditions(trigger);

                conditions.SortGuides();

                for (int i = 0; i < conditions.Count; i++)
                {
                    var guide = conditions[i];

                    // The first sorted candidate whose condition holds and that registers
                    // successfully wins; the loop then stops.
                    if (guide.Value.CheckCondition(trigger, guide.Key)
                        && trigger != null
                        && RegisterRunningGuide(guide.Key, guide.Value, trigger.transform))
                    {
                        trigger.UpdateBeforGuideRunning();
                        guide.Value.ShowGuide(trigger.transform, guide.Key);
                        // Freezing happens after showing, and only for PlayGuide steps whose stop
                        // type is 1.
                        this.PauseGame();

                        // currentGuideObject is now the guide just registered, so its priority is
                        // the threshold.
                        this.SetLowestPriorityLevelToDone(currentGuideObject.Priority);
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                Debug.LogError("引导触发最终判决区域出现异常|Ex:" + e);
            }
        }

        private List<KeyValuePair<GuideEntity, GuideObject>> GetCheckConditions(GuideTrigger trigger)
        {
            List<KeyValuePair<GuideEntity, GuideObject>> checkConditions = new List<KeyValuePair<GuideEntity, GuideObject>>();
            if (this.currentGuideObject != null)
            {
                // While a guide is running, no candidates are produced, which blocks every other
                // trigger.
                return checkConditions;
            }

            var guideObjects = this.guideObjects.GetGuideObjects(trigger.GuideEntities);

            for (int i = 0; i < guideObjects.Count; i++)
            {
                var guidePredicate = guideObjects[i];
                // Picks each of the trigger's entities that belongs to this guide.
                var guideSteps = trigger.GuideEntities.FindAll(e => { return e.guideId == guidePredicate.guideId; });
                for (int j = 0; j < guideSteps.Count; j++)
                {

                    var progressEntity = this.GetGuideProceesEntity(guideSteps[j].guideId);

                    // A step qualifies only if it is not yet recorded and the record allows it to
                    // start. For example, with steps [1,2] recorded, step 2 is excluded and step 3
                    // depends on CanStartGuideStep.
                    if (!progressEntity.IsContainStep(guideSteps[j].stepId) && progressEntity.CanStartGuideStep(guideSteps[j].stepId))
                    {
                        checkConditions.Add(new KeyValuePair<GuideEntity, GuideObject>(guideSteps[j], guidePredicate));
                    }
                }
            }

            return checkConditions;
        }

        private bool RegisterRunningGuide(GuideEntity guideEntity, GuideObject runningGuideObject, Transform sourceTransform)
        {
            // Only one guide may run at a time.
            if (this.currentGuideObject != null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogErrorFormat("当前已经有执行中的引导， 已经拒绝引导 id:{0} step:{1} 注册", guideEntity.guideId, guideEntity.stepId);
                }
                return false;
            }

            // The source must sit under a UIWindow, since parentWindow is used without a null
            // check.
            var parentWindow = sourceTransform.gameObject.GetComponentInParent<UI.UIWindow>();

            if (!parentWindow.IsOpened())
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogErrorFormat("引导所在的窗口没有开启， 已经拒绝引导 id:{0} step:{1} 注册", guideEntity.guideId, guideEntity.stepId);
                }
                return false;
            }

            // All running-guide fields are set together, so skip, done and exit paths see one
            // consistent guide.
            this.currentLocalProgressEntity = this.GetGuideProceesEntity(guideEntity.guideId);

            // 记录当前步骤
            this.currentGuideEntity = guideEntity;


            // 记录当前引导对象
            this.currentGuideObject = runningGuideObject;

            this.sourceTransform = sourceTransform;


            return true;
        }

        /// <summary>
        /// 用于判读当前是否在合并处理触发点
        /// </summary>
        private bool IsMerging
        {
            get
            {
                return this.isMerging;
            }
            set
            {
                // The timestamp is set only on the false-to-true change, so later triggers do not
                // postpone evaluation. For example, triggers at 1000 and 1080 are evaluated once
                // serverTime reaches 1100.
                if (this.isMerging!= value)
                {
                    this.isMerging = value;

                    if (this.isMerging)
                    {
                        this.startTimestamp = TimeUtil.serverTime;
                    }
                }
            }
        }

        public void HandleTriggerPointV2(GuideTrigger trigger)
        {
            // Same GuideOption switch as the immediate path.
            if (PlayerPrefs.GetInt("GuideOption", 1) == 0)
            {
                return;
            }

            this.IsMerging = true;

            // A trigger reported several times in one window is evaluated once.
            if (!this.mergeTriggers.Contains(trigger))
            {
                this.mergeTriggers.Add(trigger);
            }
        }

        void Update()
        {
            // 每一百毫秒发送一次合并的请求
            if (this.IsMerging && TimeUtil.serverTime - this.startTimestamp >= minWaitTime)
            {
                // first: 预合并
                // second: 判读命中
                this.HandleTriggerPointWithDelay();
            }

            // 请求教程数据同步， 如果超过最小等待时间，就会发起请求
            if (this.isRequestSyncGuideData)
            {
                // The sync check runs independently of the merge check above.
                var intervalTime = TimeUtil.currentTimeMillis() - this.latestRequestSyncGuideDataTime;

                if (intervalTime > Min_Sync_Guide_Data_Wait_Time)
                {
                    this.SyncGameGuideData();
                }
            }
        }

        private void HandleTriggerPointWithDelay()
        {
            // Deferred triggers join the batch, so they compete with new ones by priority.
            while (waitingGuideTriggers.Count > 0)
            {
                var node = waitingGuideTriggers.Dequeue();
                if (!this.mergeTriggers.Contains(node))
                {
                    this.mergeTriggers.Add(node);
                }
            }

            // Candidates from every trigger are pooled before sorting, so the winner is chosen
            // across the whole batch.
            var availableGuideRunDatas = new List<MergingGuideRunData>();
            // 判决开始
            for (int i = 0; i < this.mergeTriggers.Count; i++)
            {
                var trigger = this.mergeTriggers[i];
                var conditions = this.GetCheckConditions(trigger);

                for (int j = 0; j < conditions.Count; j++)
                {
                    availableGuideRunDatas.Add(new MergingGuideRunData
                    {
                        trigger = trigger,
                        entity = conditions[j].Key,
                        condition = conditions[j].Value
                    });
                }
            }

            // 优先级排序
            availableGuideRunDatas.SortGuides();

            // 大条件判读
            if (!this.windowExcluder.CheckExcludedWindowIfOpen()
                && !GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.HasActivatingNewFeature())
            {
                for (int i = 0; i < availableGuideRunDatas.Count; i++)
                {
                    var runData = availableGuideRunDatas[i];
                    // Besides the guide's condition, the trigger's parent must be active in the
                    // hierarchy, and it must have a parent.
                    if (runData.trigger != null 
                    && runData.trigger.transform.parent.gameObject.activeInHierarchy
                    && runData.condition.CheckCondition(runData.trigger, runData.entity)
                        && RegisterRunningGuide(runData.entity, runData.condition, runData.trigger.transform))
                    {
                        // The guide name is only available for PlayGuide; other GuideObject types log
                        // an empty name.
                        var playGuide = availableGuideRunDatas[i].condition as PlayGuide;
                        var logInfo = string.Format("<color=yellow>选中Trigger:{0}\t{1}\t{2}\t{3}</color>", availableGuideRunDatas[i].trigger.triggerId, availableGuideRunDatas[i].condition.guideId, playGuide != null ? playGuide.config.guideName : string.Empty, availableGuideRunDatas[i].condition.Priority);
                        if (BLDebug.isLogEnabled)
                        {
                            BLDebug.LogFormat(logInfo);
                        }

                        // The debug toast appears only when GuideDebugToastOption is 1.
                        if (PlayerPrefs.GetInt("GuideDebugToastOption", 0) == 1)
                        {
                            Toast.ShowTip(this.GetDebugString());
                        }

                        runData.trigger.UpdateBeforGuideRunning();
                        runData.condition.ShowGuide(runData.trigger.transform, runData.entity);
                        this.PauseGame();

                        // currentGuideObject now holds the guide just registered.
                        this.SetLowestPriorityLevelToDone(currentGuideObject.Priority);
                        break;
                    }
                }
            }
            else
            {
                // Triggers with no candidates are dropped rather than queued, and a trigger with
                // several candidate steps is queued once.
                for (int i = 0; i < availableGuideRunDatas.Count; i++)
                {
                    var runData = availableGuideRunDatas[i];

                    if (!this.waitingGuideTriggers.Contains(runData.trigger))
                    {
                        this.waitingGuideTriggers.Enqueue(runData.trigger);
                    }
                }
            }
            

            // The merge window closes whether or not a guide was shown.
            this.mergeTriggers.Clear();
            // The field is set directly; the next trigger reopens the window and sets a fresh
            // startTimestamp.
            this.isMerging = false;
        }

        // 输出多个参数在同一行
        public string GetDebugString()
        {
            string result = string.Empty;

            if (this.currentGuideObject != null)
            {
                var guideData = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TguideinfoGuideinfo4ProtoArrayCsvHelper.GetById(currentGuideObject.guideId);
                string trigParam = guideData != null ? guideData.triggerParam : "找不到配置=" + currentGuideObject.guideId;
                // sourceTransform is set from trigger.transform at registration, so this finds
                // that trigger while it still exists.
                var trigger = this.sourceTransform.GetComponent<GuideTrigger>();
                result = string.Format("当前执行引导：{0} 优先级：{1} 步骤：{2} 触发器：{3} 触发Node激活：{4} 触发条件：{5}\n", currentGuideObject.guideId, currentGuideObject.Priority, currentGuideEntity.stepId, trigger.triggerId, this.sourceTransform.gameObject.activeInHierarchy,trigParam);
            }
            else
            {
                result = "当前没有执行的引导对象\n";
            }

            if (this.previousGuideObject != null)
            {
                result += string.Format("上一个执行的引导：{0} 优先级：{1}", this.previousGuideObject.guideId, this.previousGuideObject.Priority);
            }
            else
            {
                result += "没有上一个执行引导的记录";
            }

            return result;
        }

        public string GetDebugStringForLogReport()
        {
            // Carries the same data as GetDebugString, as pipe-separated key=value fields suited
            // to log reports.
            string result = string.Empty;

            if (this.currentGuideObject != null)
            {
                var guideData = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TguideinfoGuideinfo4ProtoArrayCsvHelper.GetById(currentGuideObject.guideId);
                string trigParam = guideData != null ? guideData.triggerParam : "no_guide_config=" + currentGuideObject.guideId;
                var trigger = this.sourceTransform.GetComponent<GuideTrigger>();
                result = string.Format("currentGuideId={0}|priority={1}|step={2}|triggerId={3}|triggerNodeActivated={4}|triggerCondition={5}|", currentGuideObject.guideId, currentGuideObject.Priority, currentGuideEntity.stepId, trigger.triggerId, this.sourceTransform.gameObject.activeInHierarchy,trigParam);
            }
            else
            {
                result = "no running guide|";
            }

            if (this.previousGuideObject != null)
            {
                result += string.Format("preGuideId={0}|priority={1}", this.previousGuideObject.guideId, this.previousGuideObject.Priority);
            }
            else
            {
                result += "no pre running guide";
            }

            return result;
        }

        /// <summary>
        /// 打印引导的进度存储数据
        /// </summary>
        /// <param name="guideId"></param>
        public void ShowGuideProgressRecordData(int guideId)
        {
            var guideProgressEntity = GetGuideProceesEntity(guideId);

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("guideId: {0} ", guideProgressEntity.guideId);
            sb.AppendFormat("hasDone: {0} ", guideProgressEntity.hasDone);
            sb.AppendFormat("isSkip: {0} ", guideProgressEntity.isSkip);

            sb.Append("StepId: ");
            for (int i = 0; i < guideProgressEntity.stepIds.Count; i++)
            {
                sb.AppendFormat("{0} ->", guideProgressEntity.stepIds[i]);
            }

            if (guideProgressEntity.stepIds.Count > 0)
            {
                // Drops the trailing "->". For example, steps [1,2,3] build "1 ->2 ->3 ->", which
                // becomes "1 ->2 ->3 ".
                sb.Remove((sb.Length - 2), 2);
            }

            if (guideProgressEntity.stepIds.Count == 0)
            {
                sb.Append("无步骤记录");
            }

            Toast.ShowTip(sb.ToString());
        }

        public void ForceDeleteAllRecordsFromLocalAndServer()
        {
            // Deletes the PlayerPrefs key of every configured guide, then schedules an upload of
            // an empty cache. Guide objects already built stay as they are.
            var guideInfos = TguideinfoGuideinfo4ProtoArrayCsvHelper.GetList();

            foreach (var guideInfo in guideInfos)
            {
                string key = GetGuideProgressSaveId(guideInfo.guideId);
                PlayerPrefs.DeleteKey(key);
            }

            this.serverProgressCache.Clear();

            this.SaveToServer();
        }

        public void DeleteGameGuideProgress(int guideId)
        {
            // Removes the first matching record and schedules an upload; an unknown id changes
            // nothing.
            for (int i = 0; i < this.serverProgressCache.Count; i++)
            {
                if (this.serverProgressCache[i].guideId == guideId)
                {
                    Toast.ShowTip(string.Format("已经移除：{0}", this.serverProgressCache[i].guideId));
                    this.serverProgressCache.RemoveAt(i);
                    this.SaveToServer();
                    break;
                }
            }
        }

        public void MarkAllGuidesDone()
        {
            var guideInfos = TguideinfoGuideinfo4ProtoArrayCsvHelper.GetList();

            // Clearing first makes GetGuideProceesEntity return fresh defaults, so recorded steps
            // and skip flags are discarded and each configured guide gets one done record.
            this.serverProgressCache.Clear();

            for (int i = 0; i < guideInfos.Count; i++)
            {
                var record = GetGuideProceesEntity(guideInfos[i].guideId);
                record.hasDone = (int)GuideOperateLogicFinishType.Has_Done;
                this.serverProgressCache.Add(record);
            }

            Toast.ShowTip(string.Format("已经将所有的引导设置为完成：{0}", this.serverProgressCache.Count));

            this.SaveToServer();
        }
    }
}
