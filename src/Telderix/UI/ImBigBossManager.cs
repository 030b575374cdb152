/*
 * Drives the client side of the boss event. Each request method passes its arguments to an
 * ImBigBossNet created in Init. Each Handle method takes the matching response, stores parts of it
 * in the ImBigBossDataCenter and opens, refreshes or closes windows; several Handle methods are
 * empty and ignore their response. Reads of stored state (attack mecha ids, rank points, daily
 * challenge count, notify data) go through the data center, which is fetched from
 * DataCenterManager on every access. ImBigBossReport is the plain data carrier passed to the
 * result-report request.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using Telderix.DataCenter;
using Telderix.Net;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.api;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.imbigboss;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.utils;
using UnityEngine;
using Telderix.NewPk;

namespace Telderix.UI
{

    /// <summary>
    /// Filled in by the caller and passed to ImBigBossReportPkResult. Its two lists start empty
    /// rather than null, so entries can be added directly.
    /// </summary>
    public class ImBigBossReport
    {
        //如果结果为胜利，则这里传对面剩余血量，如果结果为负，则传我方剩余血量
        public int restTime;

        //战斗数据
        public SyncMechaInfo hostPlayer;

        //Dps信息
        public PKFight4DpsInfo dpsInfo;

        // 镜像框架战斗编号
        public long pkFightNo;

        //战斗t_map表mapId
        public int mapId;

        // 战斗类型
        public FightType fightType;

        public List<PlayerFightEntity> reportPlayers = new List<PlayerFightEntity>();

        //防守阵容下掉线玩家数据 
        public List<SyncMechaInfo> offlinePlayers = new List<SyncMechaInfo>();
    }



    /// <summary>
    /// 在这里做网络数据交互
    /// 界面上，物体点击等操作都会调用到这边
    /// 资源等都使用策划表的index
    /// 传给服务器的序号需要是从1开始
    /// </summary>
    public class ImBigBossManager : GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>
    {

        public ImBigBossManager()
        {

        }

        /// <summary>
        /// Created in Init. Every request method dereferences it, so none of them may run before
        /// Init.
        /// </summary>
        private ImBigBossNet net;
        public CaltariaTextColor myNameColor = CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU;

        /// <summary>
        /// Looked up again on every access rather than cached, so it always reflects what
        /// DataCenterManager currently returns.
        /// </summary>
        private ImBigBossDataCenter dataCenter
        {
            get { return DataCenterManager.Instance.GetImBigBossDataCenter(); }
        }

        protected override void Init()
        {
            base.Init();

            net = new ImBigBossNet();
        }

        /// <summary>
        /// 重新打开大众boss
        /// </summary>
        public void ReopenBossWindow()
        {
            // If the result window exists, its loader is released first. The boss UI is then
            // opened through the default reopen jump code, together with the fight-scene mecha
            // platform preload.
            BossFightResultWindow win = CaltariaWinManager.GetWindow<BossFightResultWindow>();
            
            if (win)
            {
                win.ReleaseLoader();
            }

            string jumpCode = FixedJumpPointUtil.GetBossFightEndDefaultReopenJumpCode();

            CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene(jumpCode);
        }

        /// <summary>
        /// 大众Boss获取信息请求
        /// </summary>
        public void ImBigBossGetUserInfo()
        {
            net.RequestImBigBossGetUserInfo(0);
        }

        /// <summary>
        /// 大众Boss获取信息返回
        /// </summary>
        public void HandleImBigBossGetUserInfo(ImBigBossGetUserInfoProtoBufResponse resp)
        {
            // The data is stored before BossWindow is shown, so the window reads this response's
            // values when it opens.
            dataCenter.UpdateMyInfo(resp.myInfo);
            dataCenter.UpdateDailyInfo(resp.dailyInfo);

            dataCenter.Update4ImBigBoss(resp.userInfo4ImBigBoss);

            CaltariaWinManager.Show<BossWindow>(null);
        }

        /// <summary>
        /// 大众Boss开始匹配请求
        /// </summary>
        public void ImBigBossStartMatch(List<int> mechaIds)
        {
            // The match request is wrapped in a callback, so it is sent only if
            // CheckBeforeEnterFight invokes that callback. The closure captures mechaIds.
            CommonFightUtil.CheckBeforeEnterFight(
                () =>
                {
                    net.RequestImBigBossStartMatch(mechaIds);
                }
            );
        }

        /// <summary>
        /// 大众Boss开始匹配返回
        /// </summary>
        public void HandleImBigBossStartMatch(ImBigBossStartMatchProtoBufResponse resp)
        {
            // Match status is set to true only when failInfo is present with errCode 0; a response
            // without failInfo leaves the status unchanged. The wait-screen event is sent in every
            // case, success or failure.
            if (resp.failInfo != null && resp.failInfo.errCode == 0)
            {
                dataCenter.SetMatchStatus(true);
            }

            //推送匹配等待界面
            Common.CaltariaUnityEventManager.Send<ImBigBossStartMatchProtoBufResponse>(
                "ImBigBossEventStartMatchWaitEvent", 
                resp);
        }

        /// <summary>
        /// 大众Boss匹配完成请求
        /// </summary>
        public void ImBigBossOnMatchFinish(long clientTimeLong)
        {
            net.RequestImBigBossOnMatchFinish(clientTimeLong);
        }

        /// <summary>
        /// 大众Boss匹配完成返回
        /// </summary>
        public void HandleImBigBossOnMatchFinish(ImBigBossOnMatchFinishProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 大众Boss出手准备请求
        /// </summary>
        public void ImBigBossPKReady(long pvpRoundNo)
        {
            net.RequestImBigBossPKReady(pvpRoundNo);
        }

        /// <summary>
        /// 大众Boss出手准备返回
        /// </summary>
        public void HandleImBigBossPKReady(ImBigBossPKReadyProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 大众Boss出手请求
        /// </summary>
        public void ImBigBossOnPKGo()
        {
            net.RequestImBigBossOnPKGo();
        }

        /// <summary>
        /// 大众Boss出手返回
        /// </summary>
        public void HandleImBigBossOnPKGo(ImBigBossOnPKGoProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 大众Boss战斗结束请求
        /// </summary>
        public void ImBigBossreportResultPVP()
        {
            net.RequestImBigBossreportResultPVP();
        }

        /// <summary>
        /// 大众Boss战斗结束返回
        /// </summary>
        public void HandleImBigBossreportResultPVP(ImBigBossreportResultPVPProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 大众Boss中途退出pk请求
        /// </summary>
        public void ImBigBossExitPK(long clientTimeLong)
        {
            net.RequestImBigBossExitPK(clientTimeLong);
        }

        /// <summary>
        /// 大众Boss中途退出pk返回
        /// </summary>
        public void HandleImBigBossExitPK(ImBigBossExitPKProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 大众Boss解锁boss列表请求
        /// </summary>
        public void ImBigBossGetUnlockBossList()
        {
            net.RequestImBigBossGetUnlockBossList();
        }

        /// <summary>
        /// 大众Boss解锁boss列表返回
        /// </summary>
        public void HandleImBigBossGetUnlockBossList(ImBigBossGetUnlockBossListProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 大众Boss保存机甲攻击队伍请求
        /// </summary>
        public void ImBigBossSaveAttackMechas(List<int> mechaIds)
        {
            net.RequestImBigBossSaveAttackMechas(mechaIds);
        }

        /// <summary>
        /// 大众Boss保存机甲攻击队伍返回
        /// </summary>
        public void HandleImBigBossSaveAttackMechas(ImBigBossSaveAttackMechasProtoBufResponse resp)
        {
            // Close and SetContent are called on the GetWindow results without a null check, so
            // both MechaShowWindow and BossWindow are expected to be available when this response
            // arrives.
            dataCenter.UpdateAttackMechaIds(resp);

            CaltariaWinManager.GetWindow<MechaShowWindow>().Close();

            CaltariaWinManager.GetWindow<BossWindow>().SetContent(null);
        }

        /// <summary>
        /// ImBigBoss上报战斗结果
        /// </summary>
        public void ImBigBossReportPkResult(ImBigBossReport report)
        {
            net.RequestImBigBossReportResult(report);
        }

        /// <summary>
        /// ImBigBoss手动领取奖励
        /// </summary>
        public void ImBigBossGetRewardByHand(int isDouble)
        {
            net.RequestImBigBossGetRewardByHand(isDouble);
        }

        public void HandleImBigBossGetRewardByHand(ImBigBossGetRewardByHandProtoBufResponse resp)
        {
            // The multiplier follows the original request: isDouble 1 gives 2 and any other value
            // gives 1. It is passed to the toast window.
            int multiple = 1;

            if (resp.orgReqObj.isDouble == 1)
            {
                multiple = 2;
            }

            System.Action onComplete = null;

            // If a PkSceneManager instance exists, closing the toast quits the fight. Otherwise it
            // reopens the boss window through ReopenBossWindow.
            if (PkSceneManager.InstanceWithNotCreate != null)
            {
                onComplete = PkSceneManager.InstanceWithNotCreate.QuitFight;
            }
            else
            {
                onComplete = ReopenBossWindow;
            }

            // Shows two reward cells: the medal sprite with resp.rank as its count, and the
            // SpecialPoint currency icon with resp.getCurrency.
            CaltariaWinManager.Show<RewardListToastWindow>(new RewardListToastWindow.Data()
            {
                multiple = multiple,
                cellDatas = new List<CurrencyRewardCell.Data>()
                {
                    // 奖励每个boss的奖励
                    new CurrencyRewardCell.Data()
                    {
                        currencySprite = SpriteManager.GetSprite("ui_Special_xunzhang", SpriteModule.IAmBoss),
                        count = resp.rank,
                    },

                    new CurrencyRewardCell.Data()
                    {
                        currencySprite = UIMappings.GetMoneySmallIcon(CurrencyType.SpecialPoint),
                        count = resp.getCurrency,
                    },
                },

                afterCloseCallback = onComplete
            });
        }
        
        /// <summary>
        /// ImBigBoss取消匹配
        /// </summary>
        public void ImBigBossCancelMatch()
        {
            // Match status is cleared right after the request is sent, without waiting for the
            // reply; the reply's handler does nothing.
            net.RequestImBigBossCancelMatch();

            dataCenter.SetMatchStatus(false);
        }

        /// <summary>
        /// ImBigBoss取消匹配返回
        /// </summary>
        public void HandleImBigBossCancelMatch(ImBigBossCancelMatchProtoBufResponse resp)
        {
        }

        /// <summary>
        /// Reads the stored my-info without a null check. HasMyInfo tells whether it is present,
        /// and GetRankPoint reads the same object.
        /// </summary>
        public List<int> GetAttackMechaIds()
        {
            ImBigBossMyInfo selfData = dataCenter.GetImBigBossMyInfo();

            return selfData.attackMechaIds;
        }


        // 得到排位积分
        public long GetRankPoint()
        {
            ImBigBossMyInfo selfData = dataCenter.GetImBigBossMyInfo();

            return selfData.rankPoint;
        }


        public bool HasMyInfo()
        {
            ImBigBossMyInfo selfData = dataCenter.GetImBigBossMyInfo();

            return selfData != null;
        }

        /// <summary>
        /// Returns the fight value plus bonus of the mecha in attack slot ix. It returns 0 when
        /// that slot holds an id of 0 or less, or when ix is outside the list. For example, with
        /// ids [12, 0, 7], ix 2 gives the values of mecha 7 and ix 1 gives 0.
        /// </summary>
        public long GetAttackFightValue(int ix)
        {
            long result = 0;

            List<int> mechaIds = GetAttackMechaIds();

            for (int i = 0; i < mechaIds.Count; ++i)
            {
                int mechaId = mechaIds[i];

                if (mechaId > 0 && ix == i)
                {
                    int id = mechaIds[i];

                    MechaInfo mechaInfo = HeroGrowManager.Instance.GetMecha(id);

                    result += mechaInfo.fightValue + mechaInfo.fightValueBonus;
                    break;
                }
            }

            return result;
        }

        public int GetUseChallengeNum()
        {
            // Reads the daily info that HandleImBigBossGetUserInfo stores through UpdateDailyInfo.
            ImBigBossDailyInfo dailyInfo = dataCenter.GetImBigBossDailyInfo();

            return dailyInfo.useChallengeNum;
        }

        /// <summary>
        /// These three notify getters pass straight through to the data center with no extra logic.
        /// </summary>
        public DataNotifyImBigBossOnMatchFinishChanged GeMatchFinishData()
        {
            return dataCenter.GetMatchFinishData();
        }

        public DataNotifyImBigBossDrawCardUpdateChanged GetDrawCardData()
        {
            return dataCenter.GetDrawCardData();
        }

        public DataNotifyImBigBossStartFightUpdateChanged GetStartFightData()
        {
            return dataCenter.GetStartFightData();
        }
    }

}
