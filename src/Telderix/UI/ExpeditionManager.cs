/*
 * Runs the client side of the expedition feature. ExpeditionManager reads progress, mecha and
 * sweep data from the expedition data center, sends requests through an ExpeditionNet instance,
 * and turns responses into windows or a scene change. StartFight hands
 * ExpeditionStartFightCallback to the network layer, and that callback builds scene parameters and
 * enters the PK scene. A finished fight is packed into an ExpeditionReport and sent through
 * ExpeditionReportFightResult. Sweep floors and price come from a config row keyed by the last
 * reset level, fetched through ExpeditionUtil, which gives a blank row when none exists. Init must
 * run before any method that sends a request, because Init creates the ExpeditionNet instance.
 */
using Telderix.Common;
using Telderix.DataCenter;
using Telderix.NewPk.Core;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.expedition;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.utils;
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Telderix.UI
{
  /// <summary>
  /// Holds the result of one expedition fight. ExpeditionReportFightResult passes it unchanged to
  /// ExpeditionNet to be sent.
  /// </summary>
  public class ExpeditionReport
  {
      public string pkTicket;

      public int fightTime;

      public List<IntIntMapEntry> myMechaIdHPMap = new List<IntIntMapEntry>();

      public List<IntIntMapEntry> vsMechaIdHpMap = new List<IntIntMapEntry>();

      public float myEnergy;

      public float vsEnergy;

      public long pkFightNo;

      public int mapId;
      
      public FightType fightType;
      
      public PKFight4DpsInfo dpsInfo;
  }


  public class ExpeditionManager : GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>
  {
        /// <summary>
        /// Looked up from the DataCenterManager singleton on every access rather than cached, so
        /// each read sees whatever data center that manager returns at that moment.
        /// </summary>
        private ExpeditionDataCenter dataCenter
        {
            get { return GecaoMonoBehaviourSingleton4UnityGolbal<DataCenterManager>.Instance.GetExpeditionDataCenter(); }
        }

        public int GetMaxMopUpLevel()
        {
            // When no sweep row matches the last reset level, ExpeditionUtil returns a
            // default-constructed row, so this yields that row's default sweepFloors.
            TexpeditionExpeditionsweep4Proto config = ExpeditionUtil.GetExpeditionsweepConfig(dataCenter.GetLastResetLevel());
            return config.sweepFloors;
        }

        public KeyValuePair<CurrencyType, int> GetMopUpPrice()
        {
            TexpeditionExpeditionsweep4Proto config = ExpeditionUtil.GetExpeditionsweepConfig(dataCenter.GetLastResetLevel());
            // sweepPrice is read as a list of ints: the first is the currency type and the second
            // is the amount. For example, a parsed [3, 50] gives ((CurrencyType)3, 50). The list
            // must hold at least two values.
            int[] priceArr = StringUtil.ToInt32Array(config.sweepPrice);
            return new KeyValuePair<CurrencyType,int>((CurrencyType)priceArr[0],priceArr[1]);
        }

        public MoneyType GetMopUpMoneyType()
        {
            TexpeditionExpeditionsweep4Proto config = ExpeditionUtil.GetExpeditionsweepConfig(dataCenter.GetLastResetLevel());
            int[] priceArr = StringUtil.ToInt32Array(config.sweepPrice);
            // Reads the same first value as GetMopUpPrice but casts it to MoneyType, so the two
            // methods agree only as far as both enums give that number the same meaning.
            return (MoneyType)priceArr[0];
        }

        /// <summary>
        /// Assigned only in Init. Every request method below goes through it.
        /// </summary>
        ExpeditionNet net;
        protected override void Init()
        {
            base.Init();

            net = new ExpeditionNet();
        }

        /// <summary>
        /// 获取参战机甲
        /// </summary>
        /// <returns></returns>
        public List<MechaInfo4Fight> GetMecha4Fights()
        {
            return dataCenter.GetMecha4Fights();
        }
        /// <summary>
        /// 获得上阵机甲
        /// </summary>
        /// <param name="mechaMap"> 全部机甲的map </param>
        /// <returns></returns>
        public List<int> GetAttackMechaIds(Dictionary<int, MechaInfo4Fight> mechaMap)
        {
            // Keeps the stored attack ids in their stored order, dropping any id missing from
            // mechaMap or whose crtHp is 0 or below, then pads with 0. Example: stored [5, 7, 9]
            // with mecha 7 at crtHp 0 gives [5, 9, 0].
            var res = new List<int>();
            var ids = dataCenter.GetAttackMechaIds();
            for (int i = 0, len = ids.Count; i < len; i++)
            {
                int id = ids[i];
                if (mechaMap.ContainsKey(id) && mechaMap[id].crtHp > 0)
                {
                    res.Add(id);
                }
            }
            //补足为3
            for (int i = res.Count; i < 3; i++)
                res.Add(0);
            // Padding only grows the list, so more than three surviving ids are returned as they
            // are.
            return res;
        }


        /// <summary>
        /// 获得排除机甲
        /// </summary>
        /// <param name="mechaMap"> 全部机甲的map </param>
        /// <returns></returns>
        public List<int> GetExcludeMechaIds(Dictionary<int, MechaInfo4Fight> mechaMap)
        {
            // Returns the complement of the HP filter in GetAttackMechaIds: every id whose crtHp
            // is 0 or below, in dictionary enumeration order.
            var res = new List<int>();
            foreach (var pair in mechaMap)
            {
                if (pair.Value.crtHp <= 0)
                {
                    res.Add(pair.Key);
                }
            }
            return res;
        }

        /// <summary>
        /// 进入远征的重置机制
        /// </summary>
        public void ExpeditionResetIfNoInit()
        {
            int gamefunctionId = 0;
            // No request is sent unless CanOpenGameFunc allows function 20. Otherwise the method
            // returns without contacting the server.
            if (!GamePlayerInfoManager.Instance.CanOpenGameFunc(20, out gamefunctionId))
            {
                return;
            }
            net.RequestExpeditionResetIfNoInit();
        }

        /// <summary>
        /// 远征战报结果封装
        /// </summary>
        public void ExpeditionReportFightResult(ExpeditionReport report)
        {
            net.ReqestExpeditionFightResult(report);
        }

        /// <summary>
        /// 远征战报结果处理
        /// </summary>
        /// <param name="resp"></param>
        public void HandleExpeditionReportResult(ExpeditionFightReportProtoBufResponse resp)
        {
            if (resp == null)
            {
                return;
            }
            // A fightStatus of 2 opens the lose window. Any value other than 1 or 2 opens nothing.
            // In both branches the window is opened before SetContent fills it.
            if (resp.fightStatus == 1)//胜利
            {
                var winWindow = CaltariaWinManager.GetWindow<ExpeditionWinWindow>();
                winWindow.Open();
                winWindow.SetContent(resp);
            }
            else if(resp.fightStatus == 2)
            {
                var loseWindow = CaltariaWinManager.GetWindow<ExpeditionLoseWindow>();
                loseWindow.Open();
                loseWindow.SetContent(resp);
            }
        }

        public void HandleExpeditionReportResultTimeout()
        {
            CaltariaWinManager.Show<PkTimeOutDialog>();
        }


        public void ExpeditionMopUp()
        {
            net.RequestExpeditionMopUp();
        }

        public void HandleExpeditionMopUp(ExpeditionMopUpProtoBufResponse resp)
        {
            // Passes levelReward straight to the sweep result window. A null resp is not guarded
            // here.
            CaltariaWinManager.Show<ExpeditionSweepResultWindow>(resp.levelReward);
        }

        public void StartFight(int[] ids)
        {
            // The request is sent only from inside CheckBeforeEnterFight's callback. The current
            // level is read when that callback runs, not when StartFight is called.
            CommonFightUtil.CheckBeforeEnterFight(()=> net.StartFight(ids, dataCenter.GetCurrentLevel(), ExpeditionStartFightCallback));
        }

        private void ExpeditionStartFightCallback(object obj)
        {
            // The `as` cast gives null for a wrong type. A mapId of 0 or below is treated as no
            // playable fight and enters no scene.
            ExpeditionStartFightProtoBufResponse resp = obj as ExpeditionStartFightProtoBufResponse;
            if (resp == null) { return; }
            if (resp.enterFightData.mapId <= 0) { return; }
            var logic = new ExpeditionFightClass();
            PKPKMainLogicSceneShowParam param = logic.OnAwake(resp);
            GecaoshoulieGameManager.Instance.EnterPKScene(param);
        }

        //远征进度重置,并在 handleresp刷新ui
        public void ExpeditionResetProgress()
        {
            net.RequestExpeditionResetProgress();
        }


        public void HandleExpeditionResetProgress(ExpeditionResetProgressProtoBufResponse resp)
        {
            ExpeditionMainWindow win = CaltariaWinManager.GetWindow<ExpeditionMainWindow>();
            // SetContent(null) redraws the main window from current data. Any ConfirmDialog still
            // open is then closed.
            win.SetContent(null);
            ConfirmDialog dialog = CaltariaWinManager.GetWindow<ConfirmDialog>();
            if (dialog.IsOpened())
                dialog.Close();
        }

        public void GetExpeditionLevelInfo(Action<IExtensible> callback=null)
        {
            // The request is sent with no fields set. The callback may be null.
            ExpeditionGetLevelListProtoBufRequest request = new ExpeditionGetLevelListProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(request, callback, true);
        }


        public bool IsOpenMopUp()
        {
            ExpeditionLevelInfo levelInfo = dataCenter.GetExpeditionLevelInfo();
            // The open flag is stored as an int, and only the value 1 counts as open.
            return levelInfo.isOpenMopUp==1;
        }

        public int GetUseChallengeNum()
        {
            ExpeditionLevelInfo levelInfo = dataCenter.GetExpeditionLevelInfo();
            return levelInfo.useChallengeNum;
        }

        public int GetCurrentLevel()
        {
            return dataCenter.GetCurrentLevel();
        }

        public bool HasExpeditionLevelInfo()
        {
            ExpeditionLevelInfo levelInfo = dataCenter.GetExpeditionLevelInfo();
            if (levelInfo == null)
                return false;
            return true;
        }

        public ExpeditionLevelItem GetCurrentLevelItem()
        {
           // Linear search for the item whose levelId equals the current level. Returns null when
           // none matches. The level info itself must already be loaded, as HasExpeditionLevelInfo
           // reports.
           ExpeditionLevelInfo levelInfo = dataCenter.GetExpeditionLevelInfo();
           int currentLevel = GetCurrentLevel();
           ExpeditionLevelItem levelItem = null;
           for (int i = 0; i < levelInfo.levelItems.Count; i++)
           {
               if (levelInfo.levelItems[i].levelId == currentLevel)
               {
                   levelItem = levelInfo.levelItems[i];
                   break;
               }  
           }
           return levelItem;
        }

        public ExpeditionLevelItem GetFirstLevelItem()
        {
            ExpeditionLevelInfo levelInfo = dataCenter.GetExpeditionLevelInfo();
            // Returns null for an empty level list instead of indexing into it.
            return levelInfo.levelItems.Count > 0 ? levelInfo.levelItems[0] : null;
        }
    }


    public static class ExpeditionUtil
    {
        /// <summary>
        /// Never returns null: a missing id yields a new default-constructed config, so callers
        /// read default field values instead of checking.
        /// </summary>
        public static TexpeditionExpeditionsweep4Proto GetExpeditionsweepConfig(int resetLevelId)
        {
            TexpeditionExpeditionsweep4Proto config = TexpeditionExpeditionsweep4ProtoArrayCsvHelper.GetById(resetLevelId);
            if (config != null) { return config; }
            return new TexpeditionExpeditionsweep4Proto();
        }
    }
}
