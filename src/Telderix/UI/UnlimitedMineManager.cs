/*
 * Acts as the client-side hub for the unlimited mine mode: a global Unity singleton that answers
 * UI queries from the unlimited mine data center, runs the occupy flow and keeps red-point state.
 * Queries walk the area, point and position lists held in the data center, which is looked up
 * again on every access. Occupying runs as a chain: the entry source is stored, an optional
 * full-repository dialog and an optional already-own-a-mine dialog follow, then a server position
 * check, a three-slot lineup picker and the fight request; HandleMineStartOccupyFight turns a
 * response with fight data into the PK scene. Each request has a plain form and a 4CallBack form
 * that wraps the response so the shared Handle method runs first, then an empty Custom hook, then
 * the caller's callback. Red-point state lives in three bool fields plus live reads of stored mine
 * amounts, and each change to those flags is followed by an OnDataNotifyRedPointInfoChanged
 * broadcast.
 */
namespace Telderix.UI
{
    using Telderix.Common;
    using Telderix.DataCenter;
    using Telderix.Net;
    using Telderix.NewPk.Core;
    using net.telderix.common;
    using net.telderix.gecaoshoulie.mgameproto;
    using net.telderix.gecaoshoulie.mgameproto.mine;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using net.telderix.gecaoshoulie.modules.pk;
    using UnityEngine;
    using UnityEngine.UI;
    using System.Collections.Generic;

    /// <summary>
    /// Derives from a generic singleton base keyed on itself; Init and OnRelease override
    /// base-class hooks to set up and tear down the network wrapper and the event listener.
    /// </summary>
    public class UnlimitedMineManager : GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>
    {
        // 矿区挖矿信息更新间隔(单位:s)
        public float SyncAllMineInterval { get { return CommonConfManager.getFloat("unlimited_mine_sync_mysterious_mine_interval", 5f); } }

        // 刷新矿山占有情况间隔(单位:s)
        public float SyncMineAreaInfoInterval { get { return CommonConfManager.getFloat("unlimited_mine_sync_mine_area_info_interval", 5f); } }
        
        // 刷新矿区仇敌列表间隔(单位:s)
        public float SyncRevengeListInterval { get { return CommonConfManager.getFloat("unlimited_mine_sync_revenge_list_interval", 5f); } }

        /// <summary>
        /// Network wrapper created in Init; every request method below goes through it, so calling
        /// any of them before Init has run dereferences null.
        /// </summary>
        private UnlimitedMineNet net;
        /// <summary>
        /// Resolved through DataCenterManager on every access instead of being cached, so each
        /// query reads whatever data center the manager hands back at that moment.
        /// </summary>
        private UnlimitedMineDataCenter dataCenter { get { return DataCenterManager.Instance.GetUnlimitedDataCenter(); } }

        /// <summary>
        /// Set by NotifyMineOpening and cleared by SeeUnlimitedMine; HasUnlimitedMineAnyNotify
        /// reads it through IsMineOpenNotify.
        /// </summary>
        private bool isMineOpenNotify = false;  // 是否需要无限矿区开启小红点
        /// <summary>
        /// Set when the UnlimitedMineNewDefenceLogReceived event fires and cleared by
        /// SeeDefenceLog; it records only that some log arrived, not how many.
        /// </summary>
        private bool isNewDefenceLogReceived = false;
        /// <summary>
        /// Opening state from the latest total-info response; HandleMineGetTotalInfo compares
        /// against it to catch the open-to-closed change. It starts false, so a closed response
        /// right after startup shows no end tip.
        /// </summary>
        private bool isMineOpening = false;



        // 标识点击挖矿按钮后打开的矿区占领页面的来源
        // 只用于是否返回原来的界面
        // 在请求编队前用于在不同界面转换时设置忙碌/等待
        private UnlimitedMineFightUISource fightUISource;
        /// <summary>
        /// Exposes the source stored by the latest RequestOccupyMinePosition call; each new occupy
        /// request overwrites it, even one that later stops at a dialog.
        /// </summary>
        public UnlimitedMineFightUISource FightUISource { get { return this.fightUISource; } }


        /// <summary>
        /// Creates the network wrapper before anything else, because the startup MineGetMyInfo
        /// request below goes through it.
        /// </summary>
        protected override void Init()
        {
            // init net.
            net = new UnlimitedMineNet();

            // register events.
            RegisterEvents();
            
            // 初始化请求
            if (IsUnlimitedMineFuncOpen())
            {
                // Skipped when the game function is locked, so players without access send no mine
                // request at startup.
                MineGetMyInfo();
            }
        }

        /// <summary>
        /// Mirrors RegisterEvents so the listener added in Init is removed when the singleton is
        /// released.
        /// </summary>
        protected override void OnRelease()
        {
            // unregister events.
            UnregisterEvents();
        }

        private void RegisterEvents()
        {
            // The event name must match the one in UnregisterEvents exactly, or the handler stays
            // attached after release.
            CaltariaUnityEventManager.AddListener("UnlimitedMineNewDefenceLogReceived", OnNewDefenceLogReceived);
        }

        private void UnregisterEvents()
        {
            CaltariaUnityEventManager.RemoveListener("UnlimitedMineNewDefenceLogReceived", OnNewDefenceLogReceived);
        }

        #region 数据中转接口

        public bool IsUnlimitedMineFuncOpen()
        {
            // The unlock check is delegated to GamePlayerInfoManager; the error message id it
            // reports is discarded, so callers learn only open or closed.
            int errMsgId0 = 0;
            return GamePlayerInfoManager.Instance.CanOpenGameFunc((int)Gamefunc.UnlimitedMine, out errMsgId0); 
        }

        /// <summary>
        /// 显示矿区不可用提醒
        /// </summary>
        /// <param name="mineAreaId">矿区ID</param>
        public void ShowUnavailableMineAreaTip(int mineAreaId)
        {
            // The configured unlock level for the area is filled into the localized format text,
            // so the tip names the level the player still needs.
            int openLevel = UnlimitedMineUtil.GetMineAreaOpenLevel(mineAreaId);
            Toast.ShowTip(Localization.GetTextFormatEx("zhi_hui_guan_deng_ji_da_dao_ji_hou_kai_fang", openLevel));
        }

        /// <summary>
        /// 获取格式化后的我的矿点
        /// </summary>
        /// <returns>我的矿点</returns>
        public string GetFormattedMyMinePoint()
        {
            // IHaveMine is checked first because it guarantees GetMyMineIndex returns a non-null
            // index with a nonzero area id; without it the dereference below could throw.
            if (IHaveMine())
            {
                MineIndex mineIndex = GetMyMineIndex();
                return Localization.GetTextFormatEx("wo_de_kuang_dian", UnlimitedMineUtil.GetFormattedMineAreaPointName(mineIndex.areaId, mineIndex.pointId));
            }
            else
            {
                // With no captured mine, the same format text is filled with a localized
                // placeholder instead of an area and point name.
                return Localization.GetTextFormatEx("wo_de_kuang_dian", Localization.GetTextByKey("wu_232252"));
            }
        }

        /// <summary>
        /// 获取矿区占有情况
        /// </summary>
        /// <param name="mineAreaId">矿区ID</param>
        /// <returns>矿区数据结构</returns>
        public MineArea GetMineAreaInfo(int mineAreaId)
        {
            // Linear scan of the area list from the data center; the first entry with a matching
            // areaId wins, so a duplicate id would hide later entries. An absent id yields null.
            List<MineArea> mineAreaInfos = this.dataCenter.GetAllMineAreaInfos();
            for (int i = 0; i < mineAreaInfos.Count; i++)
            {
                MineArea mineArea = mineAreaInfos[i];
                if (mineArea.areaId == mineAreaId)
                {
                    return mineArea;
                }
            }

            return null;
        }

        /// <summary>
        /// 获取矿点信息（id）
        /// </summary>
        /// <param name="mineAreaId">矿区Id</param>
        /// <param name="minePointId">矿点Id</param>
        /// <returns>矿点信息</returns>
        public MinePoint GetMinePointInfo(int mineAreaId, int minePointId)
        {
            // Builds on GetMineAreaInfo, so a missing area and a missing point both yield null and
            // callers cannot tell which lookup failed.
            MineArea mineArea = GetMineAreaInfo(mineAreaId);
            if (mineArea == null)
            {
                return null;
            }

            // First matching pointId wins, as in the area scan.
            for (int i = 0; i < mineArea.minePoint.Count; i++)
            {
                MinePoint minePoint = mineArea.minePoint[i];
                if (minePoint.pointId == minePointId)
                {
                    return minePoint;
                }
            }

            return null;
        }

        /// <summary>
        /// 获取矿位信息
        /// </summary>
        /// <param name="mineAreaId">矿区Id</param>
        /// <param name="minePointId">矿点Id</param>
        /// <param name="positionId">矿位ID</param>
        /// <returns>矿位信息</returns>
        public MinePosition GetMinePositionInfo(int mineAreaId, int minePointId, int positionId)
        {
            // Third level of the same area, point, position walk; a null at any level
            // short-circuits to null.
            MinePoint searchMinePoint = GetMinePointInfo(mineAreaId, minePointId);
            if (searchMinePoint == null) {
                return null;
            }

            for (int i = 0; i < searchMinePoint.minePosition.Count; i++)
            {
                MinePosition position = searchMinePoint.minePosition[i];
                if (position.positionId == positionId)
                {
                    return position;
                }
            }

            return null;
        }

        /// <summary>
        /// 获取仇敌列表
        /// </summary>
        /// <returns>仇敌列表</returns>
        public List<MinePlayerInfo> GetFoeList()
        {
            // Returns whatever HandleMineGetRevengeList last stored; fresh data comes from
            // RequestRevengeListIfMineOpen followed by the UnlimitedMineFoeListReceived event.
            return this.dataCenter.GetFoeList();
        }

        /// <summary>
        /// 神秘矿区是否开启
        /// </summary>
        /// <param name="mysteriousMineAreaId">神秘矿区ID</param>
        /// <returns>神秘矿区是否开启</returns>
        public bool IsMysteriousMineOpen(int mysteriousMineAreaId)
        {
            // An unknown area counts as closed. Otherwise the area is open as soon as one point is
            // not exhausted, and an area with no points counts as closed; with point A exhausted
            // and point B still producing, the loop returns true at B.
            MineArea mineArea = GetMineAreaInfo(mysteriousMineAreaId);
            if (mineArea == null)
            {
                return false;
            }

            for (int i = 0; i < mineArea.minePoint.Count; i++)
            {
                MinePoint mysteriousMinePoint = mineArea.minePoint[i];
                // IsMinePointExhausted looks the area up again by id, so this loop rescans the
                // area list once per point.
                if (!IsMinePointExhausted(mysteriousMineAreaId, mysteriousMinePoint.pointId))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否有矿点
        /// </summary>
        /// <returns>是否有矿点</returns>
        public bool IHaveMine()
        {
            // Missing personal info, a missing capture index and a capture index with areaId 0 all
            // mean no mine.
            MineMyInfo myInfo = this.dataCenter.GetMyMineInfo();
            if (myInfo == null)
            {
                return false;
            }

            // Example: captureMineIndex with areaId 0 and pointId 3 still returns false, because
            // only areaId is tested.
            return myInfo.captureMineIndex != null && myInfo.captureMineIndex.areaId != 0;
        }

        /// <summary>
        /// 获取自己占领的矿点索引
        /// </summary>
        /// <returns>自己当前占领的矿点索引</returns>
        public MineIndex GetMyMineIndex()
        {
            // Unlike IHaveMine this returns the raw index, which may be non-null with areaId 0;
            // call IHaveMine first when a real capture is required.
            MineMyInfo myInfo = this.dataCenter.GetMyMineInfo();
            if (myInfo == null)
            {
                return null;
            }

            return myInfo.captureMineIndex;
        }

        /// <summary>
        /// 是否自己占有的矿区
        /// </summary>
        /// <param name="mineAreaId">矿区Id</param>
        /// <returns>是否我占有的矿区</returns>
        public bool IsMyMineArea(int mineAreaId)
        {
            // The IHaveMine guard makes the dereference safe and stops a lookup for area 0 from
            // matching an empty capture index.
            if (IHaveMine())
            {
                MineIndex mineIndex = GetMyMineIndex();
                return mineIndex.areaId == mineAreaId;
            }

            return false;
        }

        /// <summary>
        /// 是否自己占有的矿点
        /// </summary>
        /// <param name="mineAreaId">矿区Id</param>
        /// <param name="minePointId">矿点Id</param>
        /// <returns>是否我占有的矿点</returns>
        public bool IsMyMinePoint(int mineAreaId, int minePointId)
        {
            // Both area and point must match; the same point id in a different area returns false.
            if (IHaveMine())
            {
                MineIndex mineIndex = GetMyMineIndex();
                return mineIndex.areaId == mineAreaId && mineIndex.pointId == minePointId;
            }

            return false;
        }

        /// <summary>
        /// 暗物质矿藏仓库余量
        /// </summary>
        /// <returns>暗物质矿仓库余量</returns>
        public int GetDarkMineRepositoryRestNumber()
        {
            // Falls back to 0 before personal info has arrived, so the UI shows an empty store
            // instead of failing.
            MineMyInfo myInfo = this.dataCenter.GetMyMineInfo();
            if (myInfo == null)
            {
                return 0;
            }

            return myInfo.darkMineStore;
        }

        /// <summary>
        /// 神秘矿藏仓库余量
        /// </summary>
        /// <returns>神秘矿藏仓库余量</returns>
        public int GetMysteriousMineRepositoryRestNumber()
        {
            // Reads diamondStore, the amount waiting to be collected, not diamondTotal, which
            // IsMysteriousMineReachUpperLimit compares against the cap.
            MineMyInfo myInfo = this.dataCenter.GetMyMineInfo();
            if (myInfo == null)
            {
                return 0;
            }

            return myInfo.diamondStore;
        }

        /// <summary>
        /// 我的远征队(机甲)
        /// </summary>
        /// <returns>我派遣的远征队</returns>
        public List<int> GetMyMechaLineup()
        {
            // Missing info or a null id list both give a fresh empty list; otherwise the list held
            // by the info object is returned, so a caller that modifies it changes that object's
            // list.
            MineMyInfo myInfo = this.dataCenter.GetMyMineInfo();
            if (myInfo == null || myInfo.defenceMechaId == null)
            {
                return new List<int>();
            }

            return myInfo.defenceMechaId;
        }

        /// <summary>
        /// 我的占领次数
        /// 这里由于老够输出的对象是MineMyInfo，因此认为是玩家的属性
        /// </summary>
        /// <returns>我的占领次数</returns>
        public int GetMyOccupyTimes()
        {
            // Returns 0 before personal info has arrived.
            MineMyInfo myInfo = this.dataCenter.GetMyMineInfo();
            if (myInfo == null)
            {
                return 0;
            }

            return myInfo.captureCount;
        }

        /// <summary>
        /// 暗物质矿开采记录
        /// </summary>
        /// <returns>暗物质矿开采记录</returns>
        public List<IntIntMapEntry> GetDarkMinePickLogs()
        {
            // The log list is passed through unchanged and an empty list is substituted only when
            // info is missing; present info with a null log still returns null.
            MineMyInfo myInfo = this.dataCenter.GetMyMineInfo();
            if (myInfo == null)
            {
                return new List<IntIntMapEntry>();
            }

            return myInfo.darkMineLog;
        }

        /// <summary>
        /// 神秘矿领取记录
        /// </summary>
        /// <returns>神秘矿领取记录</returns>
        public List<LongIntMapEntry> GetMysteriousMineGetLogs()
        {
            // Same pattern as GetDarkMinePickLogs, with long-keyed entries.
            MineMyInfo myInfo = this.dataCenter.GetMyMineInfo();
            if (myInfo == null)
            {
                return new List<LongIntMapEntry>();
            }

            return myInfo.diamondLog;
        }

        /// <summary>
        /// 矿区占有者信息
        /// </summary>
        /// <param name="minePointInfo">矿点信息</param>
        /// <returns>矿区占有者信息</returns>
        public MinePlayerInfo GetFirstOccupiedPlayerInfo(MinePoint minePointInfo)
        {
            // Takes the player on the first position only, without scanning for the first occupied
            // one; if position 0 is empty the result is null even when later positions are held. A
            // null argument throws.
            if (minePointInfo.minePosition.Count > 0)
            {
                return minePointInfo.minePosition[0].minePlayerInfo;
            }

            return null;
        }

        /// <summary>
        /// 矿区中已占有矿位数
        /// </summary>
        /// <param name="mineAreaId">矿区Id</param>
        /// <returns>矿区已占领矿位数</returns>
        public int GetOccupiedMinePositionCountInMineArea(int mineAreaId)
        {
            // Sums GetOccupiedMinePositionCountInMinePoint over every point; points holding 3 and
            // 1 occupied positions give 4. An unknown area gives 0.
            MineArea mineAreaInfo = GetMineAreaInfo(mineAreaId);
            if (mineAreaInfo == null)
            {
                return 0;
            }

            int totalOccupy = 0;
            for (int i = 0; i < mineAreaInfo.minePoint.Count; i++)
            {
                MinePoint minePointInfo = mineAreaInfo.minePoint[i];
                int occpiyNum = GetOccupiedMinePositionCountInMinePoint(minePointInfo);
                totalOccupy += occpiyNum;
            }

            return totalOccupy;
        }

        /// <summary>
        /// 矿区中总矿位数
        /// </summary>
        /// <param name="mineAreaId">矿区Id</param>
        /// <returns>矿区总矿位数</returns>
        public int GetAllMinePositionCountInMineArea(int mineAreaId)
        {
            // Counts positions whether or not they are occupied; points with 5 and 4 positions
            // give 9. An unknown area gives 0.
            MineArea mineAreaInfo = GetMineAreaInfo(mineAreaId);
            if (mineAreaInfo == null)
            {
                return 0;
            }

            int totalPosition = 0;
            for (int i = 0; i < mineAreaInfo.minePoint.Count; i++)
            {
                MinePoint minePointInfo = mineAreaInfo.minePoint[i];
                int posNum = minePointInfo.minePosition.Count;
                totalPosition += posNum;
            }

            return totalPosition;
        }

        /// <summary>
        /// 矿点中已占有矿位数
        /// </summary>
        /// <param name="minePointInfo">矿点信息</param>
        /// <returns>矿点中已占有矿位数</returns>
        public int GetOccupiedMinePositionCountInMinePoint(MinePoint minePointInfo)
        {
            // A position counts as occupied when it carries player info; 3 positions with info on
            // two of them give 2.
            int occupied = 0;
            for (int i = 0; i < minePointInfo.minePosition.Count; i++)
            {
                MinePosition minePosition = minePointInfo.minePosition[i];
                if (minePosition.minePlayerInfo != null)
                {
                    occupied++;
                }
            }

            return occupied;
        }

        /// <summary>
        /// 获取防御日志
        /// </summary>
        /// <returns>防御日志列表</returns>
        public List<MineDefenceLog> GetMineDefenceLogs()
        {
            // Returns the log list from personal info as it stands, or an empty list when no info
            // has arrived.
            MineMyInfo myInfo = this.dataCenter.GetMyMineInfo();
            if (myInfo != null)
            {
                return myInfo.defenceLog;
            }

            return new List<MineDefenceLog>();
        }

        /// <summary>
        /// 获取矿区好友列表，用于邀请矿点
        /// </summary>
        /// <returns>矿区好友列表</returns>
        public List<MinePlayerInfo> GetInviteFriends()
        {
            // Pass-through to the data center; IsInviteFriend and CanInviteFriend read the same
            // list.
            return this.dataCenter.GetInviteFriends();
        }

        /// <summary>
        /// 是否矿区好友
        /// </summary>
        /// <param name="friendId">玩家ID</param>
        /// <returns>是否矿区好友</returns>
        public bool IsInviteFriend(int friendId)
        {
            // Matches on playerId only; an empty friend list returns false.
            List<MinePlayerInfo> friends = this.dataCenter.GetInviteFriends();
            for (int i = 0; i < friends.Count; i++)
            {
                if (friends[i].playerId == friendId)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region 交互接口

        /// <summary>
        /// 显示矿点详情
        /// </summary>
        /// <param name="mineAreaId">矿区Id</param>
        /// <param name="minePointId">矿点Id</param>
        public void RequestShowMinePoint(int mineAreaId, int minePointId)
        {
            // The mysterious cap check runs first, so a capped player sees that tip even for a
            // point that is also exhausted. Only mysterious areas are subject to this cap.
            if (UnlimitedMineUtil.IsMysteriousMine(mineAreaId) && IsMysteriousMineReachUpperLimit())
            {
                Toast.ShowTip(Localization.GetTextByKey("shen_mi_kuang_qu_jiang_li_shang_xian"));
                return;
            }

            // An exhausted point, or one missing from the cached area data, stops here with a tip
            // instead of opening the occupy window.
            if (IsMinePointExhausted(mineAreaId, minePointId))
            {
                Toast.ShowTip(Localization.GetTextByKey("kuang_dian_bei_cai_wan"));
                return;
            }
            // The window is handed only the two ids.
            CaltariaWinManager.Show<MinePointOccupyWindow>(new MinePointOccupyWindow.Data
            {
                mineAreaId = mineAreaId, 
                minePointId = minePointId
            });
        }

        /// <summary>
        /// 神秘矿藏是否达到上限
        /// </summary>
        /// <returns>神秘矿藏是否达到上限</returns>
        public bool IsMysteriousMineReachUpperLimit()
        {
            // Compares the lifetime diamondTotal, not the stored amount, against the configured
            // cap; a total of 500 with a cap of 500 counts as reached. Missing info counts as not
            // reached.
            MineMyInfo myInfo = this.dataCenter.GetMyMineInfo();
            if (myInfo == null)
            {
                return false;
            }

            return myInfo.diamondTotal >= UnlimitedMineUtil.GetMysteriousMineUpperLimit();
        }

        /// <summary>
        /// 矿点是否采光
        /// </summary>
        /// <param name="mineAreaId">矿区Id</param>
        /// <param name="minePointId">矿点Id</param>
        /// <returns>矿点是否采光</returns>
        public bool IsMinePointExhausted(int mineAreaId, int minePointId)
        {
            MinePoint minePointInfo = GetMinePointInfo(mineAreaId, minePointId);
            // A point missing from the data center's area list, for example after a closed event
            // cleared the cache, is treated as unavailable.
            if (minePointInfo == null)
            {
                return true;
            }

            // A point is exhausted only when every position has reached its cap. The scan returns
            // false at the first position that is uncapped or below its cap; with positions at
            // 100/100 and 40/100 it returns false at the second. A point with no positions falls
            // through to true.
            for (int i = 0; i < minePointInfo.minePosition.Count; i++)
            {
                MinePosition minePosition = minePointInfo.minePosition[i];
                // The limit is looked up per position index, so positions in one point may have
                // different caps.
                int upperProduction = UnlimitedMineUtil.GetUpperProduction(minePosition.MineIndex);

                // 暗物质矿无上限
                if (upperProduction < 0)
                {
                    // One uncapped position is enough to keep the whole point unexhausted,
                    // whatever the other positions hold.
                    return false;
                }

                // 未达到上限
                if (minePosition.produceNum < upperProduction)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 我的暗物质矿采光总量
        /// </summary>
        /// <returns>我的暗物质矿采光总量</returns>
        public int GetMyGainedDarkMineCount()
        {
            // darkMineTotal is the cumulative amount gained, separate from darkMineStore, which
            // the repository checks use.
            MineMyInfo myInfo = this.dataCenter.GetMyMineInfo();
            if (myInfo == null)
            {
                return 0;
            }

            return myInfo.darkMineTotal;
        }

        /// <summary>
        /// 发起矿点掠夺
        /// </summary>
        /// <param name="targetMineIndex">目标矿位</param>
        /// <param name="source">入口来源</param>
        public void RequestOccupyMinePosition(MineIndex targetMineIndex, UnlimitedMineFightUISource source)
        {
            // Plain occupy without revenge: player and zone ids of 0 go through the same chain.
            RequestOccupyMinePosition(targetMineIndex, 0, 0, source);
        }

        /// <summary>
        /// 发起矿点掠夺
        /// </summary>
        /// <param name="targetMineIndex">目标矿位</param>
        /// <param name="revengePlayerId">仇敌ID</param>
        /// <param name="revengeZoneId">仇敌区服</param>
        /// <param name="source">入口来源</param>
        public void RequestOccupyMinePosition(MineIndex targetMineIndex, int revengePlayerId, int revengeZoneId, UnlimitedMineFightUISource source)
        {
            // The source is stored before any check, so it reflects this request even if the
            // player later cancels a dialog.
            this.fightUISource = source;
            // The remaining steps are chained through dialogs and server callbacks, so this call
            // returns before any fight starts.
            CheckDarkMineReachUpperLimitBeforeOccupy(targetMineIndex, revengePlayerId, revengeZoneId);
        }

        /// <summary>
        /// 检查暗物质矿是否达到上限
        /// </summary>
        /// <param name="targetMineIndex">目标矿位</param>
        /// <param name="revengePlayerId">仇敌ID</param>
        /// <param name="revengeZoneId">仇敌区服</param>
        private void CheckDarkMineReachUpperLimitBeforeOccupy(MineIndex targetMineIndex, int revengePlayerId, int revengeZoneId)
        {
            // 暗物质矿藏达到上限
            if (!UnlimitedMineUtil.IsMysteriousMine(targetMineIndex.areaId) && IsDarkMineReachUpperLimit())
            {
                // Mysterious-area targets skip this warning. When the dark store is at its cap the
                // chain pauses on a dialog: confirm resumes at the own-mine check, while cancel
                // abandons the occupy and opens the repository window.
                ConfirmDialog dialog = CaltariaWinManager.Show<ConfirmDialog>(new ConfirmDialog.Data {
                    text = Localization.GetTextByKey("nin_de_anneng_cang_ku_yi_man"),
                    confirmStr = Localization.GetTextByKey("ji_xu_zhan_ling"),
                    cancelStr = Localization.GetTextByKey("jin_ru_cang_ku"),
                    isCancelSpecial = true
                });
                // Each action closes the dialog first; the captured target and revenge ids carry
                // the request into the next step.
                dialog.confirmAction = delegate (Button button) {
                    dialog.Close();
                    CheckIHaveMineBeforeOccupy(targetMineIndex, revengePlayerId, revengeZoneId);
                };
                dialog.cancelAction = delegate (Button button) {
                    dialog.Close();
                    CaltariaWinManager.Show<UnlimitedMineRepositoryWindow>(null);
                };
                // Returning here leaves the rest of the chain to the dialog actions; without it
                // the own-mine check would also run at once.
                return;
            }

            // No full store, or a mysterious target: go straight to the own-mine check.
            CheckIHaveMineBeforeOccupy(targetMineIndex, revengePlayerId, revengeZoneId);
        }

        /// <summary>
        /// 检查是否已有矿
        /// </summary>
        /// <param name="targetMineIndex">目标矿位</param>
        /// <param name="revengePlayerId">仇敌ID</param>
        /// <param name="revengeZoneId">仇敌区服</param>
        private void CheckIHaveMineBeforeOccupy(MineIndex targetMineIndex, int revengePlayerId, int revengeZoneId)
        {
            // 已有矿点再出征，进行确认
            if (IHaveMine())
            {
                // Only a confirm action is set on this dialog, so the chain continues solely from
                // it.
                ConfirmDialog dialog = CaltariaWinManager.Show<ConfirmDialog>(new ConfirmDialog.Data {
                    text = Localization.GetTextByKey("nin_yi_you_kuang_dian"),
                });
                // The position check is handed OnOccupyCheckSuccess, so the lineup picker opens
                // only after the server answers.
                dialog.confirmAction = delegate (Button button) {
                    dialog.Close();
                    MineCheckPositionStatus4CallBack(targetMineIndex, revengePlayerId, revengeZoneId, OnOccupyCheckSuccess);
                };
                // Same early return as in the full-repository step, so the position check is not
                // sent before the player confirms.
                return;
            } 
            
            // 检查状态
            MineCheckPositionStatus4CallBack(targetMineIndex, revengePlayerId, revengeZoneId, OnOccupyCheckSuccess);
        }

        /// <summary>
        /// 检查通过
        /// </summary>
        /// <param name="response">矿位状态检查结果</param>
        private void OnOccupyCheckSuccess(MineCheckPositionStatusProtoBufResponse response)
        {
            // Pads or trims the stored defence lineup to exactly three slots, using 0 for empty
            // ones: [101, 205] becomes [101, 205, 0], an empty lineup becomes [0, 0, 0], and a
            // fourth entry is dropped.
            List<int> mechaConfigIds = GetMyMechaLineup();
            List<int> displayMechaConfigIds = new List<int>();
            for (int i = 0; i < 3; i++)
            {
                if (i < mechaConfigIds.Count)
                {
                    displayMechaConfigIds.Add(mechaConfigIds[i]);
                }
                else
                {
                    // Index past the end of the lineup: a zero placeholder keeps the length at
                    // three.
                    displayMechaConfigIds.Add(0);
                }
            }
            
            // The window is fetched and opened, then filled in select-team mode before the
            // selection run starts; the MINE fight type tags that selection.
            MechaShowWindow window = CaltariaWinManager.GetWindow<MechaShowWindow>();
            window.Open();
            window.InitDisaplayMechaList(displayMechaConfigIds, MechaShowWindow.DisplayMode.SelectTeam); 
            FightTypeInfo typeInfo = new FightTypeInfo { fightType = FightType.MINE };
            // The confirm delegate reads the target and revenge ids from response.orgReqObj, not
            // from the values that started this chain; no cancel delegate is passed.
            window.RunForSelectMechaTeam(typeInfo, displayMechaConfigIds.ToArray(), delegate (int[] mechaIds) {
                OnConfirmLineup(response.orgReqObj.mineIndex, mechaIds, response.orgReqObj.revengePlayerId, response.orgReqObj.revengeZoneId);
            }, null);
        }

        /// <summary>
        /// 确认编队
        /// </summary>
        /// <param name="targetMineIndex">目标矿位</param>
        /// <param name="mechaIds">出战机甲</param>
        /// <param name="revengePlayerId">仇敌ID</param>
        /// <param name="revengeZoneId">仇敌区服</param>
        private void OnConfirmLineup(MineIndex targetMineIndex, int[] mechaIds, int revengePlayerId, int revengeZoneId)
        {
            // Copies the selected array into a new list because the fight request takes a
            // List<int>.
            MineStartOccupyFight(targetMineIndex, new List<int>(mechaIds), revengePlayerId, revengeZoneId);
        }

        #endregion

        #region 小红点逻辑

        /// <summary>
        /// 问询是否有矿区开启通知
        /// </summary>
        /// <returns>是否有矿区开启通知</returns>
        public bool IsMineOpenNotify()
        {
            return this.isMineOpenNotify;
        }

        /// <summary>
        /// 已阅无限矿区
        /// </summary>
        public void SeeUnlimitedMine()
        {
            // Clears the open notice and broadcasts so red-point listeners can refresh.
            this.isMineOpenNotify = false;

            // 发送数据变动
            CaltariaUnityEventManager.Send<DataNotifyRedPointInfoChanged>("OnDataNotifyRedPointInfoChanged", new DataNotifyRedPointInfoChanged(
            ));
        }

        /// <summary>
        /// 问询是否收到新的防御日志
        /// </summary>
        /// <returns>是否收到新的防御日志</returns>
        public bool IsNewDefenceLogReceived()
        {
            return this.isNewDefenceLogReceived;
        }

        /// <summary>
        /// 已阅防御日志
        /// </summary>
        public void SeeDefenceLog()
        {
            // Clears the defence-log notice and broadcasts the same change event.
            this.isNewDefenceLogReceived = false;
            
            // 发送数据变动
            CaltariaUnityEventManager.Send<DataNotifyRedPointInfoChanged>("OnDataNotifyRedPointInfoChanged", new DataNotifyRedPointInfoChanged(
            ));
        }

        /// <summary>
        /// 是否有暗物质矿藏未取空
        /// </summary>
        /// <returns>是否有暗物质矿藏未取空</returns>
        public bool CanDarkMinePickUpNotify()
        {
            // The seen flag gates the store check: once SeeDarkMineRepository has cleared it this
            // returns false even with a full store, though IsDarkMineReachUpperLimit still raises
            // the red point once the store hits its cap.
            if (!this.canDarkMinePickUpNotify)
            {
                return false;
            }

            return CanDarkMinePickUp();
        }
        /// <summary>
        /// Starts true, and SeeDarkMineRepository is its only writer in this class, setting it
        /// false; after one visit the pick-up notice stays off for the rest of the instance's life.
        /// </summary>
        private bool canDarkMinePickUpNotify = true;


        /// <summary>
        /// 已阅暗物质矿藏
        /// </summary>
        public void SeeDarkMineRepository()
        {
            // Turns off the pick-up notice, then broadcasts.
            this.canDarkMinePickUpNotify = false;

            // 发送数据变动
            CaltariaUnityEventManager.Send<DataNotifyRedPointInfoChanged>("OnDataNotifyRedPointInfoChanged", new DataNotifyRedPointInfoChanged(
            ));
        }

        /// <summary>
        /// 已阅神秘矿藏
        /// </summary>
        public void SeeMysteriousMineRepository()
        {
            // There is no flag to clear: the mysterious red point comes from
            // CanMysteriousMinePickUp, which turns off only when the store drops to 0, so this
            // only broadcasts a refresh.
            CaltariaUnityEventManager.Send<DataNotifyRedPointInfoChanged>("OnDataNotifyRedPointInfoChanged", new DataNotifyRedPointInfoChanged(
            ));
        }

        /// <summary>
        /// 暗物质矿藏是否达到上限
        /// </summary>
        /// <returns>是否达到上限</returns>
        public bool IsDarkMineReachUpperLimit()
        {
            // A store at or above the configured cap counts as full; a store of 1000 with a cap of
            // 1000 is full. Missing info counts as not full, which also lets occupy skip the
            // repository dialog.
            MineMyInfo myInfo = this.dataCenter.GetMyMineInfo();
            if (myInfo == null)
            {
                return false;
            }

            return myInfo.darkMineStore >= UnlimitedMineUtil.GetDarkMineRepositoryUpperLimit();
        }

        /// <summary>
        /// 是否有暗物质可提取
        /// </summary>
        /// <returns>是否有暗物质可提取</returns>
        public bool CanDarkMinePickUp()
        {
            // True once the store holds at least one pick-up unit; with a unit of 100, a store of
            // 99 gives false and 100 gives true.
            MineMyInfo myInfo = this.dataCenter.GetMyMineInfo();
            if (myInfo == null)
            {
                return false;
            }

            return myInfo.darkMineStore >= UnlimitedMineUtil.GetSingleDarkMinePickUpCount();
        }

        /// <summary>
        /// 是否有神秘矿可提取
        /// </summary>
        /// <returns>是否有神秘矿可提取</returns>
        public bool CanMysteriousMinePickUp()
        {
            // Any positive diamond store is enough; there is no minimum unit as with dark mine.
            MineMyInfo myInfo = this.dataCenter.GetMyMineInfo();
            if (myInfo == null)
            {
                return false;
            }

            return myInfo.diamondStore > 0;
        }

        /// <summary>
        /// 当前好友是否可邀请
        /// </summary>
        /// <returns>好友是否可邀请</returns>
        public bool CanInviteFriend()
        {
            // Inviting needs a captured mine and a friend count below the configured limit: 2
            // friends with a limit of 3 gives true, 3 gives false.
            if (IHaveMine())
            {
                List<MinePlayerInfo> friends = GetInviteFriends();
                int upperLimitFriendCount = UnlimitedMineUtil.GetUpperLimitFriendCount();
                return friends.Count < upperLimitFriendCount;
            }

            return false;
        }

        #endregion

        #region 事件响应模块

        /// <summary>
        /// 接收到新进攻防守日志
        /// </summary>
        private void OnNewDefenceLogReceived()
        {
            // Runs through the event registered in Init; it only flags and broadcasts and does not
            // fetch the log itself.
            isNewDefenceLogReceived = true;
            CaltariaUnityEventManager.Send<DataNotifyRedPointInfoChanged>("OnDataNotifyRedPointInfoChanged", new DataNotifyRedPointInfoChanged(
            ));
        }
        
        /// <summary>
        /// 矿区开启中
        /// </summary>
        public void NotifyMineOpening()
        {
            // Public setter for the open notice; the matching clear is SeeUnlimitedMine.
            isMineOpenNotify = true;
            CaltariaUnityEventManager.Send<DataNotifyRedPointInfoChanged>("OnDataNotifyRedPointInfoChanged", new DataNotifyRedPointInfoChanged(
            ));
        }

        /// <summary>
        /// 仅在矿区有活动时，拉取矿区占有信息 
        /// 硬性需求
        /// 
        /// 支持5秒间隔的同地块矿区矿点刷新，但获取信息时只请求已经开启
        /// </summary>
        /// <param name="mineAreaIds">需要刷新的矿区Id表</param>
        public void RequestMineAreaInfosIfMineOpen(List<int> mineAreaIds)
        {
            // 请求矿区是否开启
            MineGetTotalInfo4CallBack(delegate (MineGetTotalInfoProtoBufResponse response) {
                // The area ids are captured by the closure and used only after the total-info
                // response, by which time HandleMineGetTotalInfo has already cleared the area
                // cache if the event closed.
                RequestMineAreaInfosIfMineOpen(mineAreaIds, response);
            });
        }

        /// <summary>
        /// 请求矿区状态成功后执行
        /// </summary>
        /// <param name="mineAreaIds">矿区Ids</param>
        /// <param name="response">矿区是否开启的数据</param>
        private void RequestMineAreaInfosIfMineOpen(List<int> mineAreaIds, MineGetTotalInfoProtoBufResponse response)
        {
            // 只在矿区进行活动时
            if (response.isOpening > 0)
            {
                // Any positive isOpening counts as open; zero or negative sends no area request.
                MineGetMineAreaInfo(mineAreaIds);
            }
        }

        /// <summary>
        /// 仅在矿区有活动时，请求仇敌列表 
        /// 硬性需求
        /// </summary>
        public void RequestRevengeListIfMineOpen()
        {
            MineGetTotalInfo4CallBack(delegate(MineGetTotalInfoProtoBufResponse response) {
                // Same two-step pattern as the area refresh: total info first, foe list only while
                // open.
                RequestRevengeListIfMineOpen(response);
            });
        }

        /// <summary>
        /// 请求矿区状态成功后执行
        /// </summary>
        /// <param name="response">矿区是否开启的数据</param>
        private void RequestRevengeListIfMineOpen(MineGetTotalInfoProtoBufResponse response)
        {
            // 只在矿区进行活动时
            if (response.isOpening > 0)
            {
                // The resulting foe list reaches listeners through HandleMineGetRevengeList and
                // its event.
                MineGetRevengeList();
            }
        }

        /// <summary>
        /// 统一小红点逻辑
        /// 历史原因，有多模块繁杂的小红点逻辑，此处统一整合
        /// </summary>
        /// <returns>是否显示无限矿区的小红点</returns>
        public bool HasUnlimitedMineAnyNotify()
        {
            // Each source is evaluated even if an earlier one is already true; any one of the five
            // shows the red point.
            bool isMineOpenNotify = IsMineOpenNotify();
            bool canDarkMinePickUpNotify = CanDarkMinePickUpNotify();
            bool canMysteriousMinePickUp = CanMysteriousMinePickUp();
            bool isDarkMineReachUpperLimit = IsDarkMineReachUpperLimit();
            bool isNewDefenceLogReceived = IsNewDefenceLogReceived();

            return isMineOpenNotify || canDarkMinePickUpNotify || canMysteriousMinePickUp || isDarkMineReachUpperLimit || isNewDefenceLogReceived;
        }

        #endregion

        #region 网络接口请求

        /// <summary>
        /// Reused buffer for filtered ids; FilterAvailableMineAreaIds clears and refills it on each
        /// call.
        /// </summary>
        private List<int> cachedAvailableMineAreaIds = new List<int>();

        /// <summary>
        /// 过滤正在活动的矿区
        /// </summary>
        /// <param name="mineAreaIds">需要请求的矿区Ids</param>
        /// <returns>活动矿区Ids</returns>
        private List<int> FilterAvailableMineAreaIds(List<int> mineAreaIds)
        {
            // Returns the shared field, not a new list, so the result of one call is replaced by
            // the next; [1, 2, 3] with only 2 available yields [2].
            this.cachedAvailableMineAreaIds.Clear();
            for (int i = 0; i < mineAreaIds.Count; i++)
            {
                if (UnlimitedMineUtil.IsMineAreaAvailable(mineAreaIds[i]))
                {
                    this.cachedAvailableMineAreaIds.Add(mineAreaIds[i]);
                }
            }

            return cachedAvailableMineAreaIds;
        }
        
        /// <summary>
        /// [C->S] 查询矿区状态
        /// </summary>
        public void MineGetTotalInfo()
        {
            this.net.RequestMineGetTotalInfo();
        }

        /// <summary>
        /// [S->C][广播] 查询矿区服务器返回处理
        /// </summary>
        public void HandleMineGetTotalInfo(MineGetTotalInfoProtoBufResponse resp)
        {
            // A non-positive isOpening drops the cached area data, so lookups such as
            // IsMinePointExhausted then treat every point as unavailable.
            if (resp.isOpening <= 0)
            {
                this.dataCenter.ClearMineAreaInfos();
            }

            // The end tip fires only on a change from open to closed: previous true and new 0
            // shows it, while repeated closed responses do not.
            bool preOpening = isMineOpening;
            isMineOpening = resp.isOpening > 0;
            if (!isMineOpening && preOpening)
            {
                Toast.ShowTip(Localization.GetTextByKey("kuang_qu_huo_dong_yi_jie_shu_xia_ci"));
            }
        }

        /// <summary>
        /// [C->S] 发动矿点战斗
        /// </summary>
        public void MineStartOccupyFight(MineIndex mineIndex, List<int> mechaId, int revengePlayerId, int revengeZoneId)
        {
            // The request is sent only from inside the delegate given to
            // CommonFightUtil.CheckBeforeEnterFight, so that pre-fight check decides whether it
            // goes out.
            CommonFightUtil.CheckBeforeEnterFight(delegate {
                this.net.RequestMineStartOccupyFight(mineIndex, mechaId, revengePlayerId, revengeZoneId);
            });
        }

        /// <summary>
        /// [S->C] 发动矿点战斗服务器返回处理
        /// </summary>
        public void HandleMineStartOccupyFight(MineStartOccupyFightProtoBufResponse resp)
        {
            // A response without fight data is treated as a refused occupy: the lineup window is
            // closed if open, a tip is shown and no scene change happens.
            if (resp.enterFightData == null)
            {
                // 指挥部摧毁，禁止占领
                var window = CaltariaWinManager.GetWindow<MechaShowWindow>();
                if (window.IsOpened())
                {
                    window.Close();
                }

                Toast.ShowTip(Localization.GetTextByKey("fa_xian_wu_zhu_kuang_dian"));

                return;
            }

            // 进入战斗
            UnlimitedMineFightClass.UnlimitedMineFightData fightData = new UnlimitedMineFightClass.UnlimitedMineFightData
            {
                enterFightData = resp.enterFightData,
                mineIndex = resp.mineIndex
            };

            // The fight class turns the response data into scene parameters through OnAwake, and
            // those parameters drive the switch to the PK scene.
            UnlimitedMineFightClass fightClass = new UnlimitedMineFightClass();
            PKPKMainLogicSceneShowParam param = fightClass.OnAwake(fightData);
            GecaoshoulieGameManager.Instance.EnterPKScene(param);
        }

        /// <summary>
        /// [C->S] 派遣组队出征
        /// </summary>
        public void MineSeportOccupyFight(CommFightReport commFightReport, MineIndex mineIndex)
        {
            // Sends the fight report together with the target index.
            this.net.RequestMineSeportOccupyFight(commFightReport, mineIndex);
        }

        /// <summary>
        /// [S->C] 派遣组队出征服务器返回处理
        /// </summary>
        public void HandleMineSeportOccupyFight(MineSeportOccupyFightProtoBufResponse resp)
        {
            // Opens ExpeditionLoseWindow without reading any field of the response.
            CaltariaWinManager.Show<ExpeditionLoseWindow>(null);
        }

        /// <summary>
        /// [C->S] 请求非矿区有关个人信息
        /// </summary>
        public void MineGetMyInfo()
        {
            // Also sent from Init when the game function is open.
            this.net.RequestMineGetMyInfo();
        }

        /// <summary>
        /// [S->C] 请求非矿区有关个人信息服务器返回处理
        /// </summary>
        public void HandleMineGetMyInfo(MineGetMyInfoProtoBufResponse resp)
        {

        }

        /// <summary>
        /// [C->S] 获取矿区占有
        /// </summary>
        public void MineGetMineAreaInfo(List<int> mineAreaId)
        {
            // Areas that UnlimitedMineUtil reports as unavailable are dropped first, and an empty
            // result sends nothing.
            List<int> availableMineAreaIds = FilterAvailableMineAreaIds(mineAreaId);
            if(availableMineAreaIds.Count < 1)
            {
                return;
            } 
            this.net.RequestMineGetMineAreaInfo(availableMineAreaIds);
        }

        /// <summary>
        /// [S->C][广播] 获取矿区占有服务器返回处理
        /// </summary>
        public void HandleMineGetMineAreaInfo(MineGetMineAreaInfoProtoBufResponse resp)
        {

        }

        /// <summary>
        /// [C->S] 提取暗物质矿藏
        /// </summary>
        public void MinePickUpDarkMine(int type)
        {
            this.net.RequestMinePickUpDarkMine(type);
        }

        /// <summary>
        /// [S->C] 提取暗物质矿藏服务器返回处理
        /// </summary>
        public void HandleMinePickUpDarkMine(MinePickUpDarkMineProtoBufResponse resp)
        {
            // Broadcasts the multiple from the response as an int event for listeners of the
            // pick-up result.
            CaltariaUnityEventManager.Send<int>("OnDarkMinePickUp", resp.multiple);
        }

        /// <summary>
        /// [C->S] 提取神秘矿藏
        /// </summary>
        public void MinePickUpDiamond()
        {
            this.net.RequestMinePickUpDiamond();
        }

        /// <summary>
        /// [S->C] 提取神秘矿藏服务器返回处理
        /// </summary>
        public void HandleMinePickUpDiamond(MinePickUpDiamondProtoBufResponse resp)
        {

        }

        /// <summary>
        /// [C->S] 邀请矿点
        /// </summary>
        public void MineInviteFriend(int friendPlayerId)
        {
            this.net.RequestMineInviteFriend(friendPlayerId);
        }

        /// <summary>
        /// [S->C] 邀请矿点服务器返回处理
        /// </summary>
        public void HandleMineInviteFriend(MineInviteFriendProtoBufResponse resp)
        {
            // Shows a fixed localized tip without reading the response.
            Toast.ShowTip(Localization.GetTextByKey("ArmyGroupManager.cs.toastTip"));
        }

        /// <summary>
        /// [C->S] 取消邀请矿点
        /// </summary>
        public void MineCancelFriend(int friendPlayerId)
        {
            this.net.RequestMineCancelFriend(friendPlayerId);
        }

        /// <summary>
        /// [S->C] 取消邀请矿点服务器返回处理
        /// </summary>
        public void HandleMineCancelFriend(MineCancelFriendProtoBufResponse resp)
        {

        }

        /// <summary>
        /// [C->S] 获取仇敌列表
        /// </summary>
        public void MineGetRevengeList()
        {
            this.net.RequestMineGetRevengeList();
        }

        /// <summary>
        /// [S->C] 获取仇敌列表服务器返回处理
        /// </summary>
        public void HandleMineGetRevengeList(MineGetRevengeListProtoBufResponse resp)
        {
            // The list is stored before UnlimitedMineFoeListReceived is sent, so listeners that
            // call GetFoeList see the new data.
            dataCenter.SetFoeList(resp.minePlayerInfo);
            CaltariaUnityEventManager.Send("UnlimitedMineFoeListReceived");
        }

        /// <summary>
        /// [C->S] 检查矿位状态
        /// </summary>
        public void MineCheckPositionStatus(MineIndex mineIndex, int revengePlayerId, int revengeZoneId)
        {
           // Same pre-fight gate as MineStartOccupyFight; the position check is sent only if that
           // gate runs the delegate.
           CommonFightUtil.CheckBeforeEnterFight(delegate {
               this.net.RequestMineCheckPositionStatus(mineIndex, revengePlayerId, revengeZoneId);
           });
        }

        /// <summary>
        /// [S->C] 检查矿位状态服务器返回处理
        /// </summary>
        public void HandleMineCheckPositionStatus(MineCheckPositionStatusProtoBufResponse resp)
        {
        }

        #region 带回调的请求方式
        /// <summary>
        /// [C->S] 查询矿区状态(带回调)
        /// </summary>
        public void MineGetTotalInfo4CallBack(System.Action<MineGetTotalInfoProtoBufResponse> callBack)
        {
            // create mixCallBack.
            System.Action<ProtoBuf.IExtensible> mixCallback = (response) =>
            {
                // attempt to cast.
                MineGetTotalInfoProtoBufResponse ret = response as MineGetTotalInfoProtoBufResponse;

                // first, call Handle function.
                HandleMineGetTotalInfo(ret);

                // second, call custom Handle function.
                CustomHandleMineGetTotalInfo(ret);

                // finally, call 'callBack' if not null.
                if (callBack != null)
                {
                    // The `as` cast leaves ret null for a response of another type, and that null
                    // goes to the handler, the hook and the callback alike. Order matters for
                    // RequestMineAreaInfosIfMineOpen: the cache is cleared and isMineOpening
                    // updated before the caller's callback sees the response.
                    callBack(ret);
                }
            };

            // invoke net function.
            this.net.RequestMineGetTotalInfo4CallBack(mixCallback);
        }

        /// <summary>
        /// [S->C] 查询矿区状态服务器返回处理(带回调)
        /// </summary>
        private void CustomHandleMineGetTotalInfo(MineGetTotalInfoProtoBufResponse resp) { }

        /// <summary>
        /// [C->S] 发动矿点战斗(带回调)
        /// </summary>
        public void MineStartOccupyFight4CallBack(MineIndex mineIndex, List<int> mechaId, int revengePlayerId, int revengeZoneId, System.Action<MineStartOccupyFightProtoBufResponse> callBack)
        {
            // create mixCallBack.
            System.Action<ProtoBuf.IExtensible> mixCallback = (response) =>
            {
                // attempt to cast.
                MineStartOccupyFightProtoBufResponse ret = response as MineStartOccupyFightProtoBufResponse;

                // first, call Handle function.
                HandleMineStartOccupyFight(ret);

                // second, call custom Handle function.
                CustomHandleMineStartOccupyFight(ret);

                // finally, call 'callBack' if not null.
                if (callBack != null)
                {
                    // Both the shared handler and the caller's callback run on the response, so a
                    // caller with its own callback still gets the PK scene change or refusal tip
                    // from HandleMineStartOccupyFight.
                    callBack(ret);
                }
            };

            // The wrapped callback is built before the gate, but it is attached to a request only
            // inside it.
            CommonFightUtil.CheckBeforeEnterFight(delegate {
                // invoke net function.
                this.net.RequestMineStartOccupyFight4CallBack(mineIndex, mechaId, revengePlayerId, revengeZoneId, mixCallback);
            });
        }

        /// <summary>
        /// [S->C] 发动矿点战斗服务器返回处理(带回调)
        /// </summary>
        private void CustomHandleMineStartOccupyFight(MineStartOccupyFightProtoBufResponse resp) { }

        /// <summary>
        /// [C->S] 派遣组队出征(带回调)
        /// </summary>
        public void MineSeportOccupyFight4CallBack(CommFightReport commFightReport, MineIndex mineIndex, System.Action<MineSeportOccupyFightProtoBufResponse> callBack)
        {
            // create mixCallBack.
            System.Action<ProtoBuf.IExtensible> mixCallback = (response) =>
            {
                // attempt to cast.
                MineSeportOccupyFightProtoBufResponse ret = response as MineSeportOccupyFightProtoBufResponse;

                // first, call Handle function.
                HandleMineSeportOccupyFight(ret);

                // second, call custom Handle function.
                CustomHandleMineSeportOccupyFight(ret);

                // finally, call 'callBack' if not null.
                if (callBack != null)
                {
                    // HandleMineSeportOccupyFight opens its window before this callback runs.
                    callBack(ret);
                }
            };

            // invoke net function.
            this.net.RequestMineSeportOccupyFight4CallBack(commFightReport, mineIndex, mixCallback);
        }

        /// <summary>
        /// [S->C] 派遣组队出征服务器返回处理(带回调)
        /// </summary>
        private void CustomHandleMineSeportOccupyFight(MineSeportOccupyFightProtoBufResponse resp) { }

        /// <summary>
        /// [C->S] 请求非矿区有关个人信息(带回调)
        /// </summary>
        public void MineGetMyInfo4CallBack(System.Action<MineGetMyInfoProtoBufResponse> callBack)
        {
            // create mixCallBack.
            System.Action<ProtoBuf.IExtensible> mixCallback = (response) =>
            {
                // attempt to cast.
                MineGetMyInfoProtoBufResponse ret = response as MineGetMyInfoProtoBufResponse;

                // first, call Handle function.
                HandleMineGetMyInfo(ret);

                // second, call custom Handle function.
                CustomHandleMineGetMyInfo(ret);

                // finally, call 'callBack' if not null.
                if (callBack != null)
                {
                    // Handler and hook both run before the callback.
                    callBack(ret);
                }
            };

            // invoke net function.
            this.net.RequestMineGetMyInfo4CallBack(mixCallback);
        }

        /// <summary>
        /// [S->C] 请求非矿区有关个人信息服务器返回处理(带回调)
        /// </summary>
        private void CustomHandleMineGetMyInfo(MineGetMyInfoProtoBufResponse resp) { }

        /// <summary>
        /// [C->S] 获取矿区占有(带回调)
        /// </summary>
        public void MineGetMineAreaInfo4CallBack(List<int> mineAreaId, System.Action<MineGetMineAreaInfoProtoBufResponse> callBack)
        {
            // Filtering happens before the callback is built; when no id survives the method
            // returns and the callback is never invoked, so callers must not wait on it in that
            // case.
            List<int> availableMineAreaIds = FilterAvailableMineAreaIds(mineAreaId);
            if (availableMineAreaIds.Count < 1)
            {
                return;
            }
            
            // create mixCallBack.
            System.Action<ProtoBuf.IExtensible> mixCallback = (response) =>
            {
                // attempt to cast.
                MineGetMineAreaInfoProtoBufResponse ret = response as MineGetMineAreaInfoProtoBufResponse;

                // first, call Handle function.
                HandleMineGetMineAreaInfo(ret);

                // second, call custom Handle function.
                CustomHandleMineGetMineAreaInfo(ret);

                // finally, call 'callBack' if not null.
                if (callBack != null)
                {
                    // Runs after the handler and hook, with the filtered request already answered.
                    callBack(ret);
                }
            };

            // invoke net function.
            this.net.RequestMineGetMineAreaInfo4CallBack(availableMineAreaIds, mixCallback);
        }

        /// <summary>
        /// [S->C] 获取矿区占有服务器返回处理(带回调)
        /// </summary>
        private void CustomHandleMineGetMineAreaInfo(MineGetMineAreaInfoProtoBufResponse resp) { }

        /// <summary>
        /// [C->S] 提取暗物质矿藏(带回调)
        /// </summary>
        public void MinePickUpDarkMine4CallBack(int type, System.Action<MinePickUpDarkMineProtoBufResponse> callBack)
        {
            // create mixCallBack.
            System.Action<ProtoBuf.IExtensible> mixCallback = (response) =>
            {
                // attempt to cast.
                MinePickUpDarkMineProtoBufResponse ret = response as MinePickUpDarkMineProtoBufResponse;

                // first, call Handle function.
                HandleMinePickUpDarkMine(ret);

                // second, call custom Handle function.
                CustomHandleMinePickUpDarkMine(ret);

                // finally, call 'callBack' if not null.
                if (callBack != null)
                {
                    // The OnDarkMinePickUp event from the handler is sent before this callback.
                    callBack(ret);
                }
            };

            // invoke net function.
            this.net.RequestMinePickUpDarkMine4CallBack(type, mixCallback);
        }

        /// <summary>
        /// [S->C] 提取暗物质矿藏服务器返回处理(带回调)
        /// </summary>
        private void CustomHandleMinePickUpDarkMine(MinePickUpDarkMineProtoBufResponse resp) { }

        /// <summary>
        /// [C->S] 提取神秘矿藏(带回调)
        /// </summary>
        public void MinePickUpDiamond4CallBack(System.Action<MinePickUpDiamondProtoBufResponse> callBack)
        {
            // create mixCallBack.
            System.Action<ProtoBuf.IExtensible> mixCallback = (response) =>
            {
                // attempt to cast.
                MinePickUpDiamondProtoBufResponse ret = response as MinePickUpDiamondProtoBufResponse;

                // first, call Handle function.
                HandleMinePickUpDiamond(ret);

                // second, call custom Handle function.
                CustomHandleMinePickUpDiamond(ret);

                // finally, call 'callBack' if not null.
                if (callBack != null)
                {
                    // Handler and hook both run before the callback.
                    callBack(ret);
                }
            };

            // invoke net function.
            this.net.RequestMinePickUpDiamond4CallBack(mixCallback);
        }

        /// <summary>
        /// [S->C] 提取神秘矿藏服务器返回处理(带回调)
        /// </summary>
        private void CustomHandleMinePickUpDiamond(MinePickUpDiamondProtoBufResponse resp) { }

        /// <summary>
        /// [C->S] 邀请矿点(带回调)
        /// </summary>
        public void MineInviteFriend4CallBack(int friendPlayerId, System.Action<MineInviteFriendProtoBufResponse> callBack)
        {
            // create mixCallBack.
            System.Action<ProtoBuf.IExtensible> mixCallback = (response) =>
            {
                // attempt to cast.
                MineInviteFriendProtoBufResponse ret = response as MineInviteFriendProtoBufResponse;

                // first, call Handle function.
                HandleMineInviteFriend(ret);

                // second, call custom Handle function.
                CustomHandleMineInviteFriend(ret);

                // finally, call 'callBack' if not null.
                if (callBack != null)
                {
                    // The invite tip appears before this callback runs.
                    callBack(ret);
                }
            };

            // invoke net function.
            this.net.RequestMineInviteFriend4CallBack(friendPlayerId, mixCallback);
        }

        /// <summary>
        /// [S->C] 邀请矿点服务器返回处理(带回调)
        /// </summary>
        private void CustomHandleMineInviteFriend(MineInviteFriendProtoBufResponse resp) { }

        /// <summary>
        /// [C->S] 取消邀请矿点(带回调)
        /// </summary>
        public void MineCancelFriend4CallBack(int friendPlayerId, System.Action<MineCancelFriendProtoBufResponse> callBack)
        {
            // create mixCallBack.
            System.Action<ProtoBuf.IExtensible> mixCallback = (response) =>
            {
                // attempt to cast.
                MineCancelFriendProtoBufResponse ret = response as MineCancelFriendProtoBufResponse;

                // first, call Handle function.
                HandleMineCancelFriend(ret);

                // second, call custom Handle function.
                CustomHandleMineCancelFriend(ret);

                // finally, call 'callBack' if not null.
                if (callBack != null)
                {
                    // Handler and hook both run before the callback.
                    callBack(ret);
                }
            };

            // invoke net function.
            this.net.RequestMineCancelFriend4CallBack(friendPlayerId, mixCallback);
        }

        /// <summary>
        /// [S->C] 取消邀请矿点服务器返回处理(带回调)
        /// </summary>
        private void CustomHandleMineCancelFriend(MineCancelFriendProtoBufResponse resp) { }

        /// <summary>
        /// [C->S] 获取仇敌列表(带回调)
        /// </summary>
        public void MineGetRevengeList4CallBack(System.Action<MineGetRevengeListProtoBufResponse> callBack)
        {
            // create mixCallBack.
            System.Action<ProtoBuf.IExtensible> mixCallback = (response) =>
            {
                // attempt to cast.
                MineGetRevengeListProtoBufResponse ret = response as MineGetRevengeListProtoBufResponse;

                // first, call Handle function.
                HandleMineGetRevengeList(ret);

                // second, call custom Handle function.
                CustomHandleMineGetRevengeList(ret);

                // finally, call 'callBack' if not null.
                if (callBack != null)
                {
                    // The foe list is stored and its event sent before this callback, so the
                    // callback can read GetFoeList directly.
                    callBack(ret);
                }
            };

            // invoke net function.
            this.net.RequestMineGetRevengeList4CallBack(mixCallback);
        }

        /// <summary>
        /// [S->C] 获取仇敌列表服务器返回处理(带回调)
        /// </summary>
        private void CustomHandleMineGetRevengeList(MineGetRevengeListProtoBufResponse resp) { }

        /// <summary>
        /// [C->S] 检查矿位状态(带回调)
        /// </summary>
        public void MineCheckPositionStatus4CallBack(MineIndex mineIndex, int revengePlayerId, int revengeZoneId, System.Action<MineCheckPositionStatusProtoBufResponse> callBack)
        {
            // create mixCallBack.
            System.Action<ProtoBuf.IExtensible> mixCallback = (response) =>
            {
                // attempt to cast.
                MineCheckPositionStatusProtoBufResponse ret = response as MineCheckPositionStatusProtoBufResponse;

                // first, call Handle function.
                HandleMineCheckPositionStatus(ret);

                // second, call custom Handle function.
                CustomHandleMineCheckPositionStatus(ret);

                // finally, call 'callBack' if not null.
                if (callBack != null)
                {
                    // In the occupy chain this is where OnOccupyCheckSuccess runs, after the
                    // handler and hook.
                    callBack(ret);
                }
            };
            
            // Gated like the plain position check; the occupy chain reaches the server only if the
            // pre-fight check runs this delegate.
            CommonFightUtil.CheckBeforeEnterFight(delegate {
                // invoke net function.
                this.net.RequestMineCheckPositionStatus4CallBack(mineIndex, revengePlayerId, revengeZoneId, mixCallback);
            });
        }

        /// <summary>
        /// [S->C] 检查矿位状态服务器返回处理(带回调)
        /// </summary>
        private void CustomHandleMineCheckPositionStatus(MineCheckPositionStatusProtoBufResponse resp) { }

        #endregion
        #endregion
    }
}
