/*
 * Keeps other players' characters in a shared scene in step with a sync server, and reports the
 * local player's position and display info back to it. Incoming SceneSyncData goes to
 * HandleSceneSyncData, the data callback given to the helper. Data is dropped if it is the
 * player's own echo or belongs to another scene, and the rest is queued per zone/player pair. Each
 * Update pumps the helper, drains those queues with a cap on character creations per frame, and
 * hides characters near certain NPCs or while the player is blocked. Each LateUpdate sends show
 * info right after a connection comes up, then move and stop messages. InitBySceneType must set
 * SceneType and SceneId first, since both outgoing data and the incoming filter read them.
 */
namespace Telderix.SceneSync
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Common;
    using MainScene;
    using net.telderix.common;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using net.telderix.gecaoshoulie.mgameproto.herogrow;
    using net.telderix.utils;
    using UI;
    using UnityEngine;

    /// <summary>
    /// 场景同步管理器，负责管理基地和联盟基地的场景同步
    /// </summary>
    public class SceneSyncManager : GecaoMonoBehaviourSingleton4UnityScene<SceneSyncManager>
    {
        /// <summary>
        /// Caps how many ENTER or APPEAR messages HandleAllSceneSyncData handles in one pass across
        /// all queues. With 1, the second creation message met in a frame stops its queue for that
        /// frame and raises the queue's priority.
        /// </summary>
        private const int                       maxCreateCountPerFrame = 1;               //单帧最大创建数
        /// <summary>
        /// In milliseconds, so 600000 is ten minutes. It is compared against
        /// TimeUtil.currentTimeMillis() minus lastHandleTime, and only queues that are also empty
        /// are removed.
        /// </summary>
        private const long                      syncDataQueueLife      = 600000L;         //每个队列存活时间，实际大于10分钟的队列死亡后才删除

        /// <summary>
        /// Built in Init with HandleSceneSyncData and OnNetError as callbacks, and pumped every
        /// frame from DoUpdate.
        /// </summary>
        private SceneSyncTcpHelper              helper;                                   //网络辅助工具
        /// <summary>
        /// Compared with helper.IsConnected in DoLateUpdate to catch the frame a connection comes
        /// up. ConnectServer and OnNetError reset it to false so the next connection is seen as
        /// new.
        /// </summary>
        private bool                            lastConnected;                            //上一帧连接状态
        /// <summary>
        /// Lets SendPlayerSyncData send a single MOVE_STOP on the first frame the player stops
        /// moving.
        /// </summary>
        private bool                            lastPlayerMoved;                          //上一帧主角移动状态
        /// <summary>
        /// Time.realtimeSinceStartup of the last MOVE send, used to throttle moves to one per
        /// second. It starts at 0, so the first move is sent at once.
        /// </summary>
        private float                           lastMoveTime;                             //最后一次移动时间
        /// <summary>
        /// Set by InitBySceneType from the saved entry for the scene type, or from a default.
        /// Overwritten every LateUpdate while the player exists, and read by CollectSyncData as the
        /// fallback position when the player is absent.
        /// </summary>
        private ScenePositionInfo               currentPosition;                          //当前位置信息
        /// <summary>
        /// Created once in Init so the per-frame Sort reuses one delegate instead of converting the
        /// method group on every call.
        /// </summary>
        private Comparison<ZonePlayerIdTuple>   cachedSyncDataQueueComparison;            //同步数据队列优先级比较缓存

        /// <summary>
        /// 同步角色
        /// </summary>
        private class SyncCharacter
        {
            /// <summary>
            /// 玩家信息
            /// </summary>
            public PlayerShowInfo           playerInfo;
            /// <summary>
            /// 角色
            /// </summary>
            public SimpleCharacter          character;
            /// <summary>
            /// 角色头顶信息显示
            /// </summary>
            public RoleInformationHeadView  roleInformationHeadView;
            /// <summary>
            /// 控制器
            /// </summary>
            public MainSceneTeammateController    controller;
        }

        /// <summary>
        /// 同步数据队列
        /// </summary>
        private class SyncQueue
        {
            /// <summary>
            /// Milliseconds from TimeUtil.currentTimeMillis, updated after every item handled from
            /// this queue.
            /// </summary>
            public long                         lastHandleTime;                                 //最后处理时间
            /// <summary>
            /// Raised by one each frame the queue is skipped by the creation cap, and reset to 1
            /// whenever an item is handled. The id list is sorted ascending and walked from the
            /// end, so larger values are handled first.
            /// </summary>
            public int                          priority = 1;                                   //优先级，数值越大越先处理
            /// <summary>
            /// Holds the data for one zone/player pair in arrival order.
            /// </summary>
            private Queue<SceneSyncData>        queue    = new Queue<SceneSyncData>();          //队列

            //添加
            public void Enqueue(SceneSyncData item)
            {
                queue.Enqueue(item);
            }
            //出队
            public SceneSyncData Dequeue()
            {
                // Queue<T>.Dequeue throws on an empty queue, so callers check IsEmpty first.
                return queue.Dequeue();
            }
            //查看
            public SceneSyncData Peek()
            {
                // Also throws on an empty queue. It leaves the item in place, so a skipped
                // creation message stays at the head.
                return queue.Peek();
            }
            //是否为空
            public bool IsEmpty()
            {
                return queue.Count < 1;
            }
            //清空
            public void Clear()
            {
                queue.Clear();
            }

        }

        /// <summary>
        /// Mirrors the keys of currentCharacters, so per-frame loops can index a list.
        /// CreateCharacter, DestroyCharacter and ClearAllSyncCharacters keep the two in step, and
        /// those loops rely on every id here having a map entry.
        /// </summary>
        private readonly List<ZonePlayerIdTuple>                            currentCharacterPlayerIds = new List<ZonePlayerIdTuple>();                  //当前角色玩家ID列表
        private readonly Dictionary<ZonePlayerIdTuple, SyncCharacter>       currentCharacters         = new Dictionary<ZonePlayerIdTuple, SyncCharacter>();         //当前角色映射表
        /// <summary>
        /// Starts true so the first message sent carries PlayerShowInfo. SendSyncData clears it
        /// after filling; the change handlers and OnNetError set it again.
        /// </summary>
        private bool                                                        isPlayerInformationChanged = true;                                          //玩家信息发生变化等待发送
        /// <summary>
        /// Keys of syncDataQueues, re-sorted by priority every frame. An entry leaves only when its
        /// queue is empty and expired, or when ClearAllSyncCharacters empties everything.
        /// </summary>
        private readonly List<ZonePlayerIdTuple>                            syncDataQueuePlayerIds    = new List<ZonePlayerIdTuple>();                  //同步数据队列玩家ID列表
        private readonly Dictionary<ZonePlayerIdTuple, SyncQueue>           syncDataQueues            = new Dictionary<ZonePlayerIdTuple, SyncQueue>(); //同步数据队列映射表
        /// <summary>
        /// Extra gap added to both body radii in HideCharactersNearGeneratedNpc.
        /// </summary>
        private readonly float                                              nearNpcDistance           = 2f;                                           //附近NPC距离

        /// <summary>
        /// 按场景类型获取保存的最后位置信息
        /// </summary>
        /// <param name="sceneType"></param>
        public static ScenePositionInfo GetScenePositionInfo(SceneType sceneType)
        {
            // Returns the saved entry, or a fresh default that is not stored; InitBySceneType, by
            // contrast, stores its default.
            if (GamePlayerInfoManager.Instance.SceneSyncClientInfo.scenePositionInfos.ContainsKey(sceneType))
            {
                return GamePlayerInfoManager.Instance.SceneSyncClientInfo.scenePositionInfos[sceneType];
            }
            ScenePositionInfo positionInfo = new ScenePositionInfo();
            positionInfo.playerPosition   = Vector3.zero;
            positionInfo.playerForward    = Vector3.forward;
            positionInfo.isCameraPositionSaved = false;
            return positionInfo;
        }
        /// <summary>
        /// 场景类型
        /// </summary>
        public SceneType SceneType
        {
            get;
            private set;
        }

        /// <summary>
        /// 场景ID
        /// </summary>
        public int SceneId
        {
            get;
            private set;
        }

        /// <summary>
        /// The helper is built here, before the coroutine starts, because DelayInit's ConnectServer
        /// and every Update call use it.
        /// </summary>
        protected override void Init()
        {
            base.Init();
            cachedSyncDataQueueComparison = SyncDataQueueComparison;
            helper = new SceneSyncTcpHelper(HandleSceneSyncData, OnNetError);
            StartCoroutine(DelayInit());
        }
        /// <summary>
        /// 延迟初始化，需要在场景加载完毕时才初始化，避免过早初始化导致事件注册结果不对
        /// </summary>
        /// <returns></returns>
        private IEnumerator DelayInit()
        {
            // Waits until the current logic scene reports it has loaded. Registration and
            // connecting then run once.
            yield return new WaitUntil(() => GecaoshoulieGameManager.Instance.currentLogicScene.IsSceneLoadDone());
            // If RegisterEvents throws, ConnectServer is skipped; only the exception is logged.
            try
            {
                RegisterEvents();
                ConnectServer();
            }
            catch (Exception e)
            {
                Debug.LogError("SceneSyncManager|Init出错");
                Debug.LogException(e);
            }
        }
        
        /// <summary>
        /// Removes listeners and closes the socket. Passing false drops the tracking tables without
        /// destroying the character GameObjects.
        /// </summary>
        protected override void OnRelease()
        {
            base.OnRelease();
            UnregisterEvents();
            DisconnecrServer(false);
        }
        /// <summary>
        /// 注册事件
        /// </summary>
        private void RegisterEvents()
        {
            //称号信息changed
            CaltariaUnityEventManager.AddListener<DataNotifyPlayerTitleInfoChanged>("OnDataNotifyPlayerTitleInfoChanged", OnPlayerShowInfoChanged);
            //军团信息changed
            CaltariaUnityEventManager.AddListener(ArmyGroupEvents.OnUpdatedGroupInfo, OnPlayerShowInfoChanged);
            // Both the group-info update and the member-list fetch go to the same handler. Every
            // listener added here has a matching RemoveListener in UnregisterEvents with the same
            // key and overload, and a change must be made in both places.
            CaltariaUnityEventManager.AddListener(ArmyGroupEvents.OnGetAllMemebers, OnPlayerShowInfoChanged);
            //VIP信息changed
            CaltariaUnityEventManager.AddListener<DataNotifyVipInfoChanged>("OnDataNotifyVipInfoChanged", OnPlayerShowInfoChanged);
            //姓名changed
            CaltariaUnityEventManager.AddListener(UserInfoEvents.OnChangedNickName, OnPlayerShowInfoChanged);
            //军衔changed
            CaltariaUnityEventManager.AddListener("OnCommanderLvUpResponse", OnPlayerShowInfoChanged);
            //等级changed
            CaltariaUnityEventManager.AddListener<DataNotifyUserLevelUpChanged>("OnDataNotifyUserLevelUpChanged", OnPlayerShowInfoChanged);
            //改造级别变化
            CaltariaUnityEventManager.AddListener<DataNotifyMechaReformLevelChanged>("OnDataNotifyMechaReformLevelChanged", OnPlayerShowInfoChanged);
            //外观变化
            CaltariaUnityEventManager.AddListener(UserInfoEvents.PlayerApperanceChanged, OnPlayerShowInfoChanged);
        }
        /// <summary>
        /// 反注册事件
        /// </summary>
        private void UnregisterEvents()
        {
            //称号信息changed
            CaltariaUnityEventManager.RemoveListener<DataNotifyPlayerTitleInfoChanged>("OnDataNotifyPlayerTitleInfoChanged", OnPlayerShowInfoChanged);
            //军团信息changed
            CaltariaUnityEventManager.RemoveListener(ArmyGroupEvents.OnUpdatedGroupInfo, OnPlayerShowInfoChanged);
            // Must mirror RegisterEvents exactly, or a listener outlives this manager.
            CaltariaUnityEventManager.RemoveListener(ArmyGroupEvents.OnGetAllMemebers, OnPlayerShowInfoChanged);
            //VIP信息changed
            CaltariaUnityEventManager.RemoveListener<DataNotifyVipInfoChanged>("OnDataNotifyVipInfoChanged", OnPlayerShowInfoChanged);
            //姓名changed
            CaltariaUnityEventManager.RemoveListener(UserInfoEvents.OnChangedNickName, OnPlayerShowInfoChanged);
            //军衔changed
            CaltariaUnityEventManager.RemoveListener("OnCommanderLvUpResponse", OnPlayerShowInfoChanged);
            //等级changed
            CaltariaUnityEventManager.RemoveListener<DataNotifyUserLevelUpChanged>("OnDataNotifyUserLevelUpChanged", OnPlayerShowInfoChanged);
            //改造级别变化
            CaltariaUnityEventManager.RemoveListener<DataNotifyMechaReformLevelChanged>("OnDataNotifyMechaReformLevelChanged", OnPlayerShowInfoChanged);
            //外观变化
            CaltariaUnityEventManager.RemoveListener(UserInfoEvents.PlayerApperanceChanged, OnPlayerShowInfoChanged);
        }
        /// <summary>
        /// 玩家展示信息改变
        /// </summary>
        private void OnPlayerShowInfoChanged()
        {
            // Serves the events that carry no payload. If the socket is not connected,
            // SendSyncData returns early and the flag stays set. The info then goes out with the
            // first message sent once a connection exists.
            isPlayerInformationChanged = true;
            SendPlayerShowInfoData();
        }

        /// <summary>
        /// 称号信息改变
        /// </summary>
        private void OnPlayerShowInfoChanged(DataNotifyPlayerTitleInfoChanged obj)
        {
            // The payload is ignored; only the fact of a change matters, as in the other
            // overloads.
            isPlayerInformationChanged = true;
            SendPlayerShowInfoData();
        }
        /// <summary>
        /// VIP信息改变
        /// </summary>
        private void OnPlayerShowInfoChanged(DataNotifyVipInfoChanged obj)
        {
            isPlayerInformationChanged = true;
            SendPlayerShowInfoData();
        }
        /// <summary>
        /// 等级信息改变
        /// </summary>
        private void OnPlayerShowInfoChanged(DataNotifyUserLevelUpChanged obj)
        {
            isPlayerInformationChanged = true;
            SendPlayerShowInfoData();
        }
        /// <summary>
        /// 改造等级信息改变
        /// </summary>
        private void OnPlayerShowInfoChanged(DataNotifyMechaReformLevelChanged obj)
        {
            isPlayerInformationChanged = true;
            SendPlayerShowInfoData();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sceneType">场景类型</param>
        public void InitBySceneType(SceneType sceneType)
        {
            try
            {
                // Set first, because CheckSceneSyncData and CollectSyncData read SceneType
                // together with SceneId.
                SceneType = sceneType;
                switch (SceneType)
                {
                    case SceneType.MAIN_CITY:
                        // The main city uses a single shared scene id of 0.
                        this.SceneId    = 0;
                        break;
                    case SceneType.GROUP:
                        // The group scene is keyed by the player's army group id, so only data
                        // reporting the same group id passes CheckSceneSyncData.
                        this.SceneId = net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetArmyGroupId();
                        break;
                    case SceneType.DESTROY_REBEL:
                        this.SceneId = 0;
                        break;
                    default:
                        // Any other scene type gets -1.
                        SceneId         = -1;
                        break;
                }
                // Reuses the position saved for this scene type if one exists.
                if (GamePlayerInfoManager.Instance.SceneSyncClientInfo.scenePositionInfos.ContainsKey(sceneType))
                {
                    this.currentPosition = GamePlayerInfoManager.Instance.SceneSyncClientInfo.scenePositionInfos[sceneType];
                }
                else
                {
                    this.currentPosition = new ScenePositionInfo
                    {
                        playerPosition = Vector3.zero,
                        playerForward = Vector3.forward,
                        isCameraPositionSaved = false
                    };
                    // Stores the new default under the scene type so later lookups for this type
                    // find it.
                    GamePlayerInfoManager.Instance.SceneSyncClientInfo.scenePositionInfos[sceneType] = this.currentPosition;
                }
            }
            catch (Exception e)
            {
                // The exception is logged with the scene type; fields assigned before the failure
                // keep their new values.
                Debug.LogError($"SceneSyncManager|InitBySceneType出错|SceneType:{sceneType}");
                Debug.LogException(e);
            }
        }
        /// <summary>
        /// 链接服务器
        /// </summary>
        public void ConnectServer()
        {
            // Resetting this lets DoLateUpdate see a false-to-true change once the helper reports
            // connected, and so resend the show info.
            lastConnected = false;
            helper.ConnectServer(GamePlayerInfoManager.Instance.SceneSyncClientInfo.sceneServerIp, GamePlayerInfoManager.Instance.SceneSyncClientInfo.sceneServerPort);
        }
        /// <summary>
        /// 断开服务器
        /// </summary>
        public void DisconnecrServer(bool destroyCharacters)
        {
            // The socket is closed before the tables are cleared. destroyCharacters decides
            // whether character GameObjects are destroyed or only forgotten.
            helper.CloseSocket();
            ClearAllSyncCharacters(destroyCharacters);
        }
        /// <summary>
        /// 恢复相机位置信息
        /// </summary>
        /// <param name="positionInfo"></param>
        public void RecoverCameraPositionInfo(ScenePositionInfo positionInfo)
        {
            // Camera values are applied only if they were saved; otherwise the camera keeps its
            // current state. The log below prints the camera either way.
            if (positionInfo.isCameraPositionSaved)
            {
                CaltariaCamera.Instance.distance           = positionInfo.cameraDistance;
                CaltariaCamera.Instance.xAngle             = positionInfo.cameraXAngle;
                CaltariaCamera.Instance.yAngle             = positionInfo.cameraYAngle;
                CaltariaCamera.Instance.yOffsetOfHero      = positionInfo.cameraYOffset;
                CaltariaCamera.Instance.anchorPoint.forward= positionInfo.cameraAnchorForward;
            }
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log($"使用保存的相机位置|isCameraPositionSaved:{positionInfo.isCameraPositionSaved}" +
                            $"|distance:{CaltariaCamera.Instance.distance}" +
                            $", xAngle:{CaltariaCamera.Instance.xAngle}" +
                            $", yAngle:{CaltariaCamera.Instance.yAngle}" +
                            $", yOffset:{CaltariaCamera.Instance.yOffsetOfHero}" +
                            $", anchorForward:{CaltariaCamera.Instance.anchorPoint.forward}");
            }
        }
        /// <summary>
        /// 清理所有玩家角色
        /// </summary>
        private void ClearAllSyncCharacters(bool destroyCharacters)
        {
            //销毁所有同步角色
            if (destroyCharacters)
            {
                // Every id in the list must have an entry in currentCharacters, or the indexer
                // throws.
                for (int i = 0; i < currentCharacterPlayerIds.Count; i++)
                {
                    ZonePlayerIdTuple zonePlayerIdTuple = currentCharacterPlayerIds[i];
                    SyncCharacter syncCharacter = currentCharacters[zonePlayerIdTuple];
                    Destroy(syncCharacter.character.gameObject);
                }
            }
            // All four collections are cleared whatever destroyCharacters is, so queued but
            // unhandled data is discarded too.
            currentCharacterPlayerIds.Clear();
            currentCharacters.Clear();
            syncDataQueuePlayerIds.Clear();
            syncDataQueues.Clear();
        }
        /// <summary>
        /// 发送玩家同步数据，根据玩家状态判断是否需要发送
        /// </summary>
        private void SendPlayerSyncData()
        {
            // Without the scene manager or the player, nothing is saved or sent this frame.
            if (CaltariaMainSceneManager.InstanceWithNotCreate != null && CaltariaMainSceneManager.InstanceWithNotCreate.player != null)
            {
                // Position and camera are saved every frame, even on frames that send nothing.
                SavePlayerAndCameraPositionInfo();
                bool playerMoved = CaltariaMainSceneManager.InstanceWithNotCreate.player.IsMoving();
                if (playerMoved)
                {
                    // With the player moving from t=10.0 on, MOVE is sent at 10.0, then on the
                    // first frame at or after 11.0, 12.0, and so on.
                    if (Time.realtimeSinceStartup - lastMoveTime >= 1F)
                    {
                        SendSyncData(SceneSyncDataType.SCENE_SYNC_MOVE);
                        lastMoveTime = Time.realtimeSinceStartup;
                    }
                }
                else
                {
                    // MOVE_STOP is sent only on the first still frame after moving, and it is not
                    // throttled.
                    if (lastPlayerMoved)
                    {
                        SendSyncData(SceneSyncDataType.SCENE_SYNC_MOVE_STOP);
                    }
                }
                lastPlayerMoved = playerMoved;
            }
        }
        /// <summary>
        /// 保存玩家和相机位置信息
        /// </summary>
        private void SavePlayerAndCameraPositionInfo()
        {
            // From now on isCameraPositionSaved is true, so RecoverCameraPositionInfo will apply
            // these camera values.
            currentPosition.playerPosition    = CaltariaMainSceneManager.InstanceWithNotCreate.player.cachedTransform.position;
            currentPosition.playerForward     = CaltariaMainSceneManager.InstanceWithNotCreate.player.cachedTransform.forward;
            currentPosition.isCameraPositionSaved = true;
            currentPosition.cameraDistance    = CaltariaCamera.Instance.distance;
            currentPosition.cameraXAngle      = CaltariaCamera.Instance.xAngle;
            currentPosition.cameraYAngle      = CaltariaCamera.Instance.yAngle;
            currentPosition.cameraYOffset     = CaltariaCamera.Instance.yOffsetOfHero;
            currentPosition.cameraAnchorForward = CaltariaCamera.Instance.anchorPoint.forward;
        }
        /// <summary>
        /// 发送同步数据
        /// </summary>
        /// <param name="sceneSyncDataType"></param>
        private void SendSyncData(SceneSyncDataType sceneSyncDataType)
        {
            // While disconnected, outgoing data is dropped, not queued. Position is still saved by
            // the caller.
            if (!helper.IsConnected)
            {
                return;
            }
            // Null when the game manager does not exist.
            SceneSyncData data = CollectSyncData();
            if (data == null)
            {
                return;
            }
            data.sceneSyncDataType = sceneSyncDataType;
            // Show info rides on whichever message is sent first after a change, even a MOVE. The
            // flag is then cleared, so later messages are sent without filling it.
            if (isPlayerInformationChanged)
            {
                FillPlayerShowInfo(data);
                isPlayerInformationChanged = false;
            }
            helper.SendSyncData(data);
        }

        /// <summary>
        /// 发送玩家称号数据
        /// </summary>
        private void SendPlayerShowInfoData()
        {
            // Goes through SendSyncData, so it also carries the current position, and it does
            // nothing while disconnected.
            SendSyncData(SceneSyncDataType.SCENE_SYNC_SHOW_INFO);
        }
        /// <summary>
        /// 收集同步数据
        /// </summary>
        private SceneSyncData CollectSyncData()
        {
            if (GecaoshoulieGameManager.InstanceWithNotCreate == null)
            {
                return null;
            }
            SceneSyncData data = new SceneSyncData
            {
                zoneId = GecaoshoulieGameManager.InstanceWithNotCreate.zoneId,
                sceneType = SceneType,
                sceneId = SceneId,
                playerId = GecaoshoulieGameManager.InstanceWithNotCreate.playerInfo.playerId
            };
            // Falls back to the last saved position when there is no player object to read.
            if (CaltariaMainSceneManager.InstanceWithNotCreate == null ||
                CaltariaMainSceneManager.InstanceWithNotCreate.player == null)
            {
                if (BLDebug.isLogEnabled)
                {
                    BLDebug.Log($"{GetType()}|CollectSyncData|CaltariaMainSceneManager.InstanceWithNotCreate == null || CaltariaMainSceneManager.InstanceWithNotCreate.player == null");
                }
                data.position = SceneSyncUtil.Vector3ToUnityVector3(currentPosition.playerPosition);
                data.forward = SceneSyncUtil.Vector3ToUnityVector3(currentPosition.playerForward);
            }
            else
            {
                data.position = SceneSyncUtil.Vector3ToUnityVector3(CaltariaMainSceneManager.InstanceWithNotCreate.player.cachedTransform.position);
                data.forward = SceneSyncUtil.Vector3ToUnityVector3(CaltariaMainSceneManager.InstanceWithNotCreate.player.cachedTransform.forward);
            }
            return data;
        }
        /// <summary>
        /// 填充玩家称号
        /// </summary>
        /// <param name="sceneSyncData"></param>
        private void FillPlayerShowInfo(SceneSyncData sceneSyncData)
        {
            // The reform level comes from the main mecha's info.
            int mechaId = UserInfoManager.Instance.GetMainMechaId();
            MechaInfo mechaInfo = HeroGrowManager.Instance.GetMecha(mechaId);
            PlayerShowInfo playerShowInfo = new PlayerShowInfo
            {
                mechaId = mechaId,
                titleId = TitleManager.Instance.GetMountTitleId(),
                nickName = UserInfoManager.Instance.GetNickName(),
                rankLevel = UserInfoManager.Instance.GetLevel(),
                playerLevel = UserInfoManager.Instance.GetPlayLevel(),
                reformLevel = mechaInfo.reformLevel
            };
            // Group name and duty are filled only when the group id is positive.
            if (UserInfoManager.Instance.GetArmyGroupId() > 0)
            {
                GroupDetailEntity groupDetail = ArmyGroupManager.Instance.GroupDataCache;
                playerShowInfo.groupName = groupDetail.groupName;
                playerShowInfo.groupDuty = (int)ArmyGroupManager.Instance.GetMyPermission();
            }
            PlayerVipInfo vipInfo = UserInfoManager.Instance.GetVipInfo();
            // VIP level is set only when VIP info exists.
            if (vipInfo != null)
            {
                playerShowInfo.vipLevel = vipInfo.vipLevel;
            }
            sceneSyncData.playerShowInfo = playerShowInfo;
        }
        /// <summary>
        /// 网络错误
        /// </summary>
        private void OnNetError()
        {
            // Destroys all remote characters and drops the queues. It resets lastConnected so a
            // later connection counts as new, and flags show info to be resent.
            ClearAllSyncCharacters(true);
            lastConnected = false;
            isPlayerInformationChanged = true;
        }
        /// <summary>
        /// 处理场景同步数据
        /// </summary>
        /// <param name="sceneSyncData"></param>
        private void HandleSceneSyncData(SceneSyncData sceneSyncData)
        {
            // Filtering happens before queueing, so rejected data never creates a queue.
            if (!CheckSceneSyncData(sceneSyncData))
            {
                return;
            }
            EnqueueSceneSyncData(sceneSyncData);
        }
        /// <summary>
        /// 检查场景同步数据
        /// </summary>
        /// <param name="sceneSyncData"></param>
        /// <returns></returns>
        private bool CheckSceneSyncData(SceneSyncData sceneSyncData)
        {
            // Drops the player's own data echoed back, matched on both player id and zone.
            if (sceneSyncData.playerId == UserInfoManager.Instance.GetPlayerId() && sceneSyncData.zoneId == GecaoshoulieGameManager.Instance.zoneId)
            {
                return false;
            }
            // Scene type and id must both match. In a GROUP scene with SceneId 42, data with
            // sceneId 17 is dropped.
            if (sceneSyncData.sceneType != SceneType)
            {
                return false;
            }
            if (sceneSyncData.sceneId != SceneId)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 队列化场景同步数据
        /// </summary>
        /// <param name="sceneSyncData"></param>
        private void EnqueueSceneSyncData(SceneSyncData sceneSyncData)
        {
            // The key is zone plus player, so the same player id in two zones gets separate
            // queues.
            ZonePlayerIdTuple zonePlayerIdTuple = ZonePlayerIdTuple.Create(sceneSyncData.zoneId, sceneSyncData.playerId);
            // The list and the dictionary are kept in step; the list's Contains is a linear
            // search.
            if (!syncDataQueuePlayerIds.Contains(zonePlayerIdTuple))
            {
                syncDataQueuePlayerIds.Add(zonePlayerIdTuple);
            }
            if (!syncDataQueues.ContainsKey(zonePlayerIdTuple))
            {
                // The queue is created just before its first item is enqueued, so it is never
                // empty when new.
                syncDataQueues[zonePlayerIdTuple] = new SyncQueue
                {
                    priority = 1    //默认优先级为1
                };
            }
            syncDataQueues[zonePlayerIdTuple].Enqueue(sceneSyncData);
        }
        /// <summary>
        /// 处理同步数据队列
        /// </summary>
        private void HandleAllSceneSyncData()
        {
            // Sorts ascending by priority. The loop below runs from the end, so it handles the
            // highest priority first, and RemoveAt during a reverse loop skips no entry.
            syncDataQueuePlayerIds.Sort(cachedSyncDataQueueComparison);
            int creatingCount = 0;
            // Example: A has priority 3 and B priority 1, each starting with ENTER. Sorted [B, A],
            // A is handled first with creatingCount 1 and resets to 1. B reaches count 2, which is
            // above 1, so it rises to 2 and stops. Next frame B is handled before A.
            for (int i = syncDataQueuePlayerIds.Count - 1; i >= 0; i--)
            {
                SyncQueue syncDataQueue = syncDataQueues[syncDataQueuePlayerIds[i]];
                // Removes only queues that are empty and unhandled for longer than
                // syncDataQueueLife, from both the dictionary and the list.
                if (syncDataQueue.IsEmpty() && TimeUtil.currentTimeMillis() - syncDataQueue.lastHandleTime > syncDataQueueLife)
                {
                    syncDataQueues.Remove(syncDataQueuePlayerIds[i]);
                    syncDataQueuePlayerIds.RemoveAt(i);
                    continue;
                }
                // Drains the whole queue this frame. It stops only at a creation message over the
                // cap, so non-creation items ahead of it are still handled.
                while (!syncDataQueue.IsEmpty())
                {
                    SceneSyncData syncData = syncDataQueue.Peek();
                    if (syncData.sceneSyncDataType == SceneSyncDataType.SCENE_SYNC_ENTER || syncData.sceneSyncDataType == SceneSyncDataType.SCENE_SYNC_APPEAR)
                    {
                        //如果是创建类型的玩家则加入并发列表
                        creatingCount++;
                        if(creatingCount > maxCreateCountPerFrame)
                        {
                            syncDataQueue.priority++; //被跳过则提升优先级
                            break;
                        }
                    }

                    // Reached for every handled item, creation or not.
                    syncDataQueue.priority = 1; //被处理则重置优先级

                    // The same queue object as syncDataQueue, looked up again by key.
                    syncDataQueues[syncDataQueuePlayerIds[i]].Dequeue();
                    if (BLDebug.isLogEnabled)
                    {
                        BLDebug.Log($"{GetType()}|HandleSceneSyncDataQueue|{StringUtil.toXML(syncData)}");
                    }
                    HandleSingleSceneSyncData(syncData);
                    // Stamped after each item, so the expiry clock counts from the last handled
                    // item.
                    syncDataQueue.lastHandleTime = TimeUtil.currentTimeMillis();
                }
            }
        }
        /// <summary>
        /// Looks up both keys, so every id in syncDataQueuePlayerIds must have a queue.
        /// EnqueueSceneSyncData and the removal code keep that true.
        /// </summary>
        private int SyncDataQueueComparison(ZonePlayerIdTuple lZonePlayerIdTuple, ZonePlayerIdTuple rZonePlayerIdTuple)
        {
            return syncDataQueues[lZonePlayerIdTuple].priority.CompareTo(syncDataQueues[rZonePlayerIdTuple].priority);
        }
        /// <summary>
        /// 处理单个同步数据
        /// </summary>
        /// <param name="sceneSyncData"></param>
        private void HandleSingleSceneSyncData(SceneSyncData sceneSyncData)
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log($"{GetType()}|HandleSingleSceneSyncData|{StringUtil.toXML(sceneSyncData)}");
            }
            // APPEAR, ENTER and SHOW_INFO all lead to CreateOrUpdateCharacter. LEAVE and EXIT both
            // destroy, MOVE and MOVE_STOP both walk to the given position, and any other type is
            // only logged.
            switch (sceneSyncData.sceneSyncDataType)
            {
                case SceneSyncDataType.SCENE_SYNC_APPEAR:
                    HandleAppear(sceneSyncData);
                    break;
                case SceneSyncDataType.SCENE_SYNC_MOVE:
                    HandleMove(sceneSyncData);
                    break;
                case SceneSyncDataType.SCENE_SYNC_MOVE_STOP:
                    HandleMoveStop(sceneSyncData);
                    break;
                case SceneSyncDataType.SCENE_SYNC_LEAVE:
                    HandleLeave(sceneSyncData);
                    break;
                case SceneSyncDataType.SCENE_SYNC_ENTER:
                    HandleEnter(sceneSyncData);
                    break;
                case SceneSyncDataType.SCENE_SYNC_EXIT:
                    HandleExit(sceneSyncData);
                    break;
                case SceneSyncDataType.SCENE_SYNC_SHOW_INFO:
                    HandleShowInfo(sceneSyncData);
                    break;
                default:
                    HandleDefault(sceneSyncData);
                    break;
            }
        }
        /// <summary>
        /// 处理出现场景同步数据
        /// </summary>
        /// <param name="sceneSyncData"></param>
        private void HandleAppear(SceneSyncData sceneSyncData)
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log($"{GetType()}|HandleAppear|{StringUtil.toXML(sceneSyncData)}");
            }
            this.CreateOrUpdateCharacter(sceneSyncData);
        }
        /// <summary>
        /// 处理移动场景同步数据
        /// </summary>
        /// <param name="sceneSyncData"></param>
        private void HandleMove(SceneSyncData sceneSyncData)
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log($"{GetType()}|HandleMove|{StringUtil.toXML(sceneSyncData)}");
            }
            ZonePlayerIdTuple zonePlayerIdTuple = ZonePlayerIdTuple.Create(sceneSyncData.zoneId, sceneSyncData.playerId);
            // Moves for a player with no character are dropped, not buffered.
            if (!IsCharacterExist(zonePlayerIdTuple))
            {
                return;
            }

            SyncCharacter syncCharacter = currentCharacters[zonePlayerIdTuple];
            Vector3 position = SceneSyncUtil.UnityVector3ToVector3(sceneSyncData.position);
            Vector3 forward = SceneSyncUtil.UnityVector3ToVector3(sceneSyncData.forward);
            // The facing is not set at once but through the callback passed to AIMoveTo.
            syncCharacter.character.AIMoveTo(position, 0.1f, () =>
            {
                syncCharacter.character.characterForward = forward;
            });
        }
        /// <summary>
        /// 处理停止移动场景同步数据
        /// </summary>
        /// <param name="sceneSyncData"></param>
        private void HandleMoveStop(SceneSyncData sceneSyncData)
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log($"{GetType()}|HandleMoveStop|{StringUtil.toXML(sceneSyncData)}");
            }
            ZonePlayerIdTuple zonePlayerIdTuple = ZonePlayerIdTuple.Create(sceneSyncData.zoneId, sceneSyncData.playerId);
            if (!IsCharacterExist(zonePlayerIdTuple))
            {
                return;
            }

            // Same handling as HandleMove; a stop message supplies the final position and facing.
            SyncCharacter syncCharacter = currentCharacters[ZonePlayerIdTuple.Create(sceneSyncData.zoneId, sceneSyncData.playerId)];
            Vector3 position = SceneSyncUtil.UnityVector3ToVector3(sceneSyncData.position);
            Vector3 forward = SceneSyncUtil.UnityVector3ToVector3(sceneSyncData.forward);
            syncCharacter.character.AIMoveTo(position, 0.1f, () =>
            {
                syncCharacter.character.characterForward    = forward;
            });
        }

        /// <summary>
        /// 处理离开场景同步数据
        /// </summary>
        /// <param name="sceneSyncData"></param>
        private void HandleLeave(SceneSyncData sceneSyncData)
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log($"{GetType()}|HandleLeave|{StringUtil.toXML(sceneSyncData)}");
            }
            ZonePlayerIdTuple zonePlayerIdTuple = ZonePlayerIdTuple.Create(sceneSyncData.zoneId, sceneSyncData.playerId);
            // DestroyCharacter indexes currentCharacters directly, so the entry must exist.
            if (!IsCharacterExist(zonePlayerIdTuple))
            {
                return;
            }

            DestroyCharacter(sceneSyncData);
        }
        /// <summary>
        /// 处理进入场景同步数据
        /// </summary>
        /// <param name="sceneSyncData"></param>
        private void HandleEnter(SceneSyncData sceneSyncData)
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log($"{GetType()}|HandleEnter|{StringUtil.toXML(sceneSyncData)}");
            }
            CreateOrUpdateCharacter(sceneSyncData);
        }
        /// <summary>
        /// 处理退出场景同步数据
        /// </summary>
        /// <param name="sceneSyncData"></param>
        private void HandleExit(SceneSyncData sceneSyncData)
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log($"{GetType()}|HandleExit|{StringUtil.toXML(sceneSyncData)}");
            }
            ZonePlayerIdTuple zonePlayerIdTuple = ZonePlayerIdTuple.Create(sceneSyncData.zoneId, sceneSyncData.playerId);
            // Same check as HandleLeave, since DestroyCharacter needs an existing entry.
            if (!IsCharacterExist(zonePlayerIdTuple))
            {
                return;
            }

            DestroyCharacter(sceneSyncData);
        }

        /// <summary>
        /// 处理角色Info场景同步数据
        /// </summary>
        /// <param name="sceneSyncData"></param>
        private void HandleShowInfo(SceneSyncData sceneSyncData)
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log($"{GetType()}|HandleShowInfo|{StringUtil.toXML(sceneSyncData)}");
            }
            CreateOrUpdateCharacter(sceneSyncData);
        }

        /// <summary>
        /// 默认处理
        /// </summary>
        /// <param name="sceneSyncData"></param>
        private void HandleDefault(SceneSyncData sceneSyncData)
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log($"{GetType()}|HandleDefault|{StringUtil.toXML(sceneSyncData)}");
            }
        }
        /// <summary>
        /// 判断角色是否存在
        /// </summary>
        /// <param name="zonePlayerIdTuple"></param>
        /// <returns></returns>
        private bool IsCharacterExist(ZonePlayerIdTuple zonePlayerIdTuple)
        {
            return currentCharacters.ContainsKey(zonePlayerIdTuple);
        }
        /// <summary>
        /// 创建或更新角色
        /// </summary>
        /// <param name="sceneSyncData"></param>
        private void CreateOrUpdateCharacter(SceneSyncData sceneSyncData)
        {
            // Data without show info, or with mechaId 0 or less, is ignored, so a remote player
            // appears only after a message with show info arrives.
            if (sceneSyncData.playerShowInfo != null && sceneSyncData.playerShowInfo.mechaId > 0)
            {
                ZonePlayerIdTuple zonePlayerIdTuple = ZonePlayerIdTuple.Create(sceneSyncData.zoneId, sceneSyncData.playerId);
                if (currentCharacters.ContainsKey(zonePlayerIdTuple))
                {
                    UpdateCharacter(currentCharacters[zonePlayerIdTuple], sceneSyncData);
                }
                else
                {
                    CreateCharacter(sceneSyncData);
                }
                // CreateCharacter can return without adding an entry when no character is built,
                // and the updates below index the map directly.
                if (!IsCharacterExist(zonePlayerIdTuple))
                {
                    return;
                }
                UpdateRoleInformationHeadView(sceneSyncData);
                UpdateMainSceneController(sceneSyncData);
            }
        }
        /// <summary>
        /// 创建角色
        /// </summary>
        /// <param name="sceneSyncData"></param>
        private void CreateCharacter(SceneSyncData sceneSyncData)
        {
            // The mecha id and reform level come from the received show info.
            SimpleCharacter character = CaltariaMainSceneManager.Instance.CreateCharacter(sceneSyncData.playerShowInfo.mechaId, SimpleCharacter.Identity.Teammate, true, sceneSyncData.playerShowInfo.reformLevel);
            // On failure nothing is added to the maps, which CreateOrUpdateCharacter checks
            // afterwards.
            if (character == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError($"{GetType()}|CreateCharacter|{StringUtil.toXML(sceneSyncData)}playerShowInfo is null:{sceneSyncData.playerShowInfo == null}");
                }
                return;
            }
            character.cachedTransform.position      = SceneSyncUtil.UnityVector3ToVector3(sceneSyncData.position);
            character.cachedTransform.forward       = SceneSyncUtil.UnityVector3ToVector3(sceneSyncData.forward);
            // The head view is created on the character's model, named after its GameObject.
            RoleInformationHeadView headView = HeadViewManager.Instance.CreateOnModel<RoleInformationHeadView>(
                character.modelGo,
                character.cachedGameObject.name);
            //SetHeadInfo
            headView.SetContentByData(new RoleInfo4HeadView
            {
                iconId          = sceneSyncData.playerShowInfo.titleId,
                armyGroupName   = sceneSyncData.playerShowInfo.groupName,
                armyGroupRole   = sceneSyncData.playerShowInfo.groupDuty,
                vipInfo         = sceneSyncData.playerShowInfo.vipLevel,
                playerName      = sceneSyncData.playerShowInfo.nickName,
                rankLevel       = sceneSyncData.playerShowInfo.rankLevel,
                zoneId          = sceneSyncData.zoneId,
                zoneName        = sceneSyncData.playerShowInfo.zoneName
            });

            // The controller holds zone and player ids; the click handler is attached only in the
            // main city.
            MainSceneTeammateController controller = character.cachedGameObject.AddComponent<MainSceneTeammateController>();
            controller.zoneId = sceneSyncData.zoneId;
            controller.playerId = sceneSyncData.playerId;
            if (SceneType == SceneType.MAIN_CITY)
            {
                controller.Clicked += OnMainSceneTeammateClicked;
            }
            ZonePlayerIdTuple zonePlayerIdTuple = ZonePlayerIdTuple.Create(sceneSyncData.zoneId, sceneSyncData.playerId);
            // Keeps the id list in step with the map, without duplicates.
            if (!currentCharacterPlayerIds.Contains(zonePlayerIdTuple))
            {
                currentCharacterPlayerIds.Add(zonePlayerIdTuple);
            }
            // Replaces any existing entry for this key.
            currentCharacters[zonePlayerIdTuple] = new SyncCharacter
            {
                playerInfo = sceneSyncData.playerShowInfo,
                character = character,
                roleInformationHeadView = headView,
                controller = controller
            };
        }

        /// <summary>
        /// 更新角色
        /// </summary>
        /// <param name="syncCharacter"></param>
        /// <param name="sceneSyncData"></param>
        private void UpdateCharacter(SyncCharacter syncCharacter, SceneSyncData sceneSyncData)
        {
            // CreateCharacter builds the model from the mecha id, so a different id means
            // destroying the character and creating it again from this data. Otherwise only the
            // stored show info is replaced.
            if (syncCharacter.playerInfo.mechaId != sceneSyncData.playerShowInfo.mechaId)
            {
                DestroyCharacter(sceneSyncData);
                CreateCharacter(sceneSyncData);
            }
            syncCharacter.playerInfo = sceneSyncData.playerShowInfo;
        }
        /// <summary>
        /// 更新RoleInformationHeadView
        /// </summary>
        /// <param name="sceneSyncData"></param>
        private void UpdateRoleInformationHeadView(SceneSyncData sceneSyncData)
        {
            // Runs for new and existing characters alike, so the head view always shows the latest
            // show info.
            ZonePlayerIdTuple zonePlayerIdTuple = ZonePlayerIdTuple.Create(sceneSyncData.zoneId, sceneSyncData.playerId);
            RoleInformationHeadView headView = currentCharacters[zonePlayerIdTuple].roleInformationHeadView;
            //SetHeadInfo
            headView.SetContentByData(new RoleInfo4HeadView
            {
                iconId = sceneSyncData.playerShowInfo.titleId,
                armyGroupName = sceneSyncData.playerShowInfo.groupName,
                armyGroupRole = sceneSyncData.playerShowInfo.groupDuty,
                vipInfo = sceneSyncData.playerShowInfo.vipLevel,
                playerName = sceneSyncData.playerShowInfo.nickName,
                rankLevel = sceneSyncData.playerShowInfo.rankLevel,
                zoneId = sceneSyncData.zoneId,
                zoneName = sceneSyncData.playerShowInfo.zoneName
            });
        }

        /// <summary>
        /// 更新MainSceneController
        /// </summary>
        /// <param name="sceneSyncData"></param>
        private void UpdateMainSceneController(SceneSyncData sceneSyncData)
        {
            ZonePlayerIdTuple zonePlayerIdTuple = ZonePlayerIdTuple.Create(sceneSyncData.zoneId, sceneSyncData.playerId);
            MainSceneTeammateController controller = currentCharacters[zonePlayerIdTuple].controller;
            // Only playerId is refreshed, since zoneId is part of the lookup key and cannot
            // differ.
            controller.playerId = sceneSyncData.playerId;
        }

        /// <summary>
        /// 销毁角色
        /// </summary>
        /// <param name="sceneSyncData"></param>
        private void DestroyCharacter(SceneSyncData sceneSyncData)
        {
            // Unity's Destroy takes effect at the end of the frame; the map and list entries are
            // removed at once.
            ZonePlayerIdTuple zonePlayerIdTuple = ZonePlayerIdTuple.Create(sceneSyncData.zoneId, sceneSyncData.playerId);
            Destroy(currentCharacters[zonePlayerIdTuple].character.gameObject);
            currentCharacters.Remove(zonePlayerIdTuple);
            if (currentCharacterPlayerIds.Contains(zonePlayerIdTuple))
            {
                currentCharacterPlayerIds.Remove(zonePlayerIdTuple);
            }
        }

        /// <summary>
        /// 当主城队友被点击
        /// </summary>
        /// <param name="zoneId"></param>
        /// <param name="playerId"></param>
        private void OnMainSceneTeammateClicked(int zoneId, int playerId)
        {
            // The click is ignored when CheckUguiOver returns true.
            if (CaltariaMainSceneManager.Instance.CheckUguiOver())
            {
                return;
            }
            ZonePlayerIdTuple zonePlayerIdTuple = ZonePlayerIdTuple.Create(zoneId, playerId);
            // A character removed after being clicked opens no dialog.
            if (currentCharacters.ContainsKey(zonePlayerIdTuple))
            {
                PlayerShowInfo playerShowInfo = currentCharacters[zonePlayerIdTuple].playerInfo;
                CaltariaWinManager.Show<ChatObjectDialog>(new ChatObjectDialog.Data
                {
                    zoneId            = zoneId,
                    playerId          = playerId,
                    playerName        = playerShowInfo.nickName,
                    playerLevel       = playerShowInfo.playerLevel,
                    headIcon          = HeroGrowUtil.GetMechaHeadIcon(playerShowInfo.mechaId),
                    armyGroupName     = playerShowInfo.groupName,
                    vipLevel          = playerShowInfo.vipLevel,
                    zoneName          = playerShowInfo.zoneName
                });
            }
        }

        /// <summary>
        /// 当距离附近生成的NPC
        /// </summary>
        private void HideCharactersNearGeneratedNpc()
        {
            // Without the NPC manager, visibility is left unchanged.
            if (MainSceneNpcManager.InstanceWithNotCreate == null)
            {
                return;
            }
            List<MainSceneNpc> generatedMainScreenNpcs = MainSceneNpcManager.InstanceWithNotCreate.NpcsInScene;
            // The cost is characters times NPCs every frame.
            for (int i = 0; i < currentCharacterPlayerIds.Count; i++)
            {
                SyncCharacter syncCharacter = currentCharacters[currentCharacterPlayerIds[i]];
                bool isNearGeneratedRole = false;
                for (int j = 0; j < generatedMainScreenNpcs.Count; j++)
                {
                    // Example: NPC radius 1 and character radius 0.5 with nearNpcDistance 2 hide
                    // the character when closer than 3.5, measured with ZeroY applied to both
                    // positions.
                    MainSceneNpc mainSceneNpc = generatedMainScreenNpcs[j];
                    // Only ToGenerateRole NPCs count.
                    if (mainSceneNpc.npcType != MainSceneNpcType.ToGenerateRole)
                    {
                        continue;
                    }
                    //判断是否在生成角色附近
                    isNearGeneratedRole = Vector3.Distance(mainSceneNpc.npcSceneInfo.character.cachedTransform.position.ZeroY(), syncCharacter.character.cachedTransform.position.ZeroY()) < mainSceneNpc.npcSceneInfo.character.BodyFacadeRadius + nearNpcDistance + syncCharacter.character.BodyFacadeRadius;
                    if (isNearGeneratedRole)
                    {
                        break;
                    }
                }
                // Visibility is recomputed every frame, so a character that moves away becomes
                // visible again.
                SetSyncCharacterVisible(syncCharacter, !isNearGeneratedRole);
            }
        }
        /// <summary>
        /// 设置角色可见
        /// </summary>
        /// <param name="syncCharacter"></param>
        /// <param name="visible"></param>
        private void SetSyncCharacterVisible(SyncCharacter syncCharacter, bool visible)
        {
            // Toggles only when the state changes, so TurnVisible, TurnInvisible and SetHiden are
            // not called every frame.
            if (visible)
            {
                if (!syncCharacter.character.Visible)
                {
                    syncCharacter.character.TurnVisible();
                    syncCharacter.roleInformationHeadView.SetHiden(false);
                }
            }
            else
            {
                if (syncCharacter.character.Visible)
                {
                    syncCharacter.character.TurnInvisible();
                    syncCharacter.roleInformationHeadView.SetHiden(true);
                }
            }
        }

        /// <summary>
        /// 设置所有角色可见
        /// </summary>
        /// <param name="visible"></param>
        private void SetAllSyncCharacterVisible(bool visible)
        {
            // Used while the player is blocked; HideCharactersNearGeneratedNpc restores visibility
            // once movement is allowed.
            for (int i = 0; i < currentCharacterPlayerIds.Count; i++)
            {
                SyncCharacter syncCharacter = currentCharacters[currentCharacterPlayerIds[i]];
                SetSyncCharacterVisible(syncCharacter, visible);
            }
        }
        /// <summary>
        /// Update
        /// </summary>
        private void DoUpdate()
        {
            // The helper is pumped before the queues are drained, so data it hands to
            // HandleSceneSyncData during this call is handled in the same frame.
            helper.DoUpdate();
            HandleAllSceneSyncData();
            
            // Movable when there is no game setting or blockPlayer is 0; otherwise every remote
            // character is hidden.
            bool movable = GecaoshoulieGameManager.Instance.playerGameSetting == null || GecaoshoulieGameManager.Instance.playerGameSetting.blockPlayer == 0;
            if (movable)
            {
                //当主角处于可操作状态生成附近NPC时设置角色透明
                HideCharactersNearGeneratedNpc();
            }
            else
            {
                SetAllSyncCharacterVisible(false);
            }
        }

        /// <summary>
        /// LateUpdate
        /// </summary>
        private void DoLateUpdate()
        {
            // Sends show info once, on the frame the connection first reports up.
            if (helper.IsConnected && !lastConnected)
            {
                SendPlayerShowInfoData();
            }
            // Updated every frame, so a drop followed by reconnecting triggers another show-info
            // send.
            lastConnected = helper.IsConnected;
            if (helper.IsConnected)
            {
                // Runs in LateUpdate, after the frame's movement, so the position sent is the one
                // reached this frame.
                SendPlayerSyncData();
            }
        }

        /// <summary>
        /// The Unity frame hook; all per-frame work is in DoUpdate.
        /// </summary>
        private void Update()
        {
            DoUpdate();
        }

        /// <summary>
        /// The Unity late hook, which runs after every Update, so sending follows the frame's
        /// handling.
        /// </summary>
        private void LateUpdate()
        {
            DoLateUpdate();
        }
    }
}
