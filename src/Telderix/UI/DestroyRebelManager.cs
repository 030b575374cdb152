/*
 * Drives the rebel-suppression mode on the client. Each request method forwards to the
 * DestroyRebelNet instance created in Init. Each Handle method takes a server response and does
 * one or more of these: writes it into the shared DestroyRebelDataCenter, sends an event, opens a
 * window or changes scene. Enemy picking happens in Update: a press and a release on the same
 * rebel-layer collider stores that transform as lastFightTarget and asks for fight status. The
 * status reply opens team selection, and its callback starts the fight with the seqId parsed from
 * the target's name.
 */
using UnityEngine;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
using net.telderix.common;
using net.telderix.utils;
using Telderix.Gecaoshoulie;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.modules.pk;
using Telderix.Common;
using Telderix.NewPk.Core;
using Telderix.Net;
using Telderix.DataCenter;

namespace Telderix.UI
{
    /// <summary>
    /// 剿灭叛军Manager
    /// </summary>
    public class DestroyRebelManager : net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<DestroyRebelManager>
    {
        /// <summary>
        /// The enemy transform last picked by click, whose name is parsed as its seqId. It is read
        /// again when team selection finishes, so a target destroyed in the meantime compares equal
        /// to null under Unity's overloaded == and no fight is started.
        /// </summary>
        Transform lastFightTarget;
        private DestroyRebelNet net;
        /// <summary>
        /// Looked up from the global DataCenterManager on every access instead of being cached, so
        /// each call works on whatever data center that singleton returns at that moment.
        /// </summary>
        private DestroyRebelDataCenter dataCenter
        {
            get
            {
                return GecaoMonoBehaviourSingleton4UnityGolbal<DataCenterManager>.Instance.GetDestroyRebelDataCenter();
            }
        }


        protected override void Init()
        {
            base.Init();
            // Request methods called before Init would dereference a null net.
            net = new DestroyRebelNet();
        }

        protected override void OnRelease()
        {
            base.OnRelease();
        }


        public net.telderix.gecaoshoulie.mgameproto.destroyrebel.DestroyRebelEnemyArray GetEnemyList()
        {
            return dataCenter.GetEnemyList();
        }

        public List<int> GetPreLoadMechas()
        {
            return dataCenter.GetPreLoadMechas();
        }

        public MyDestroyRebelDailyInfo GetMyDailyInfo()
        {
            return dataCenter.GetMyDailyInfo();
        }

        /// <summary>
        /// Reads spendTimes with no null check, so a missing daily info in the data center throws
        /// here.
        /// </summary>
        public int GetMyDailyInfoSpendTimes()
        {
            var myDailyInfo = dataCenter.GetMyDailyInfo();
            return myDailyInfo.spendTimes;
        }
        /// <summary>
        /// 剿灭叛军获取基本信息
        /// </summary>
        public void DestroyRebelGetBaseInfo()
        {
            net.RequestDestroyRebelGetBaseInfo();
        }
        /// <summary>
        /// 处理剿灭叛军获取基本信息返回
        /// </summary>
        public void HandleDestroyRebelGetBaseInfo(DestroyRebelGetBaseInfoProtoBufResponse resp)
        {
            // Stores daily info, base info and enemies in the data center and sends no event, so
            // views have to read the data center themselves.
            dataCenter.UpdateMyDailyInfo(resp.myDestroyRebelDailyInfo);
            dataCenter.UpdateBaseInfo(resp.destroyRebelBaseInfo);
            dataCenter.UpdateDestroyRebelEnemyArray(resp.destroyRebelEnemyArray);
        }
        /// <summary>
        /// 剿灭叛军首次获取基本信息
        /// </summary>
        public void DestroyRebelGetBaseInfoFirst()
        {
            net.RequestDestroyRebelGetBaseInfoFirst();
        }
        /// <summary>
        /// 处理剿灭叛军首次获取基本信息返回
        /// </summary>
        public void HandleDestroyRebelGetBaseInfoFirst(DestroyRebelGetBaseInfoProtoBufResponse resp)
        {
            dataCenter.UpdateMyDailyInfo(resp.myDestroyRebelDailyInfo);
            dataCenter.UpdateBaseInfo(resp.destroyRebelBaseInfo);
            dataCenter.UpdateDestroyRebelEnemyArray(resp.destroyRebelEnemyArray);
            // The first fetch stores the same three parts as the plain refresh and only then
            // enters the rebel scene, so the scene opens with the enemy list already in place.
            // ArmyRoastManager is then told to leave because of the scene change.
            GecaoshoulieGameManager.Instance.EnterDestroyRebelScene();
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.GoAwayByChangeScene();
        }
        /// <summary>
        /// 剿灭叛军获取群组排名
        /// </summary>
        public void DestroyRebelGetGroupRanking()
        {
            net.RequestDestroyRebelGetGroupRanking();
        }
        /// <summary>
        /// 处理剿灭叛军获取群组排名返回
        /// </summary>
        public void HandleDestroyRebelGetGroupRanking(DestroyRebelGetGroupRankingProtoBufResponse resp)
        {
            // The rank info is not stored anywhere; listeners of OnRetrievedGroupRankInfo get it
            // only through this event.
            CaltariaUnityEventManager.Send(DestroyRebelEvents.OnRetrievedGroupRankInfo, resp.rankInfo);
        }
        /// <summary>
        /// 剿灭叛军获取群组成员排名
        /// </summary>
        public void DestroyRebelGetGroupMemberRanking(int groupId, int groupRank)
        {
            net.RequestDestroyRebelGetGroupMemberRanking(groupId, groupRank);
        }
        /// <summary>
        /// 处理剿灭叛军获取群组成员排名返回
        /// </summary>
        public void HandleDestroyRebelGetGroupMemberRanking(DestroyRebelGetGroupMemberRankingProtoBufResponse resp)
        {
            CaltariaUnityEventManager.Send(DestroyRebelEvents.OnRetrievedGroupMemberRankInfo, resp.rankInfo);
        }
        /// <summary>
        /// 剿灭叛军使用缥缈之约顶替隐身探测
        /// </summary>
        public void DestroyRebelPayForRefreshRebel()
        {
            net.RequestDestroyRebelPayForRefreshRebel();
        }
        /// <summary>
        /// 处理剿灭叛军使用缥缈之约顶替隐身探测返回
        /// </summary>
		public void HandleDestroyRebelPayForRefreshRebel(DestroyRebelPayForRefreshRebelProtoBufResponse resp)
        {
            dataCenter.UpdateMyDailyInfo(resp.myDestroyRebelDailyInfo);
            dataCenter.UpdateDestroyRebelEnemyArray(resp.destroyRebelEnemyArray);
            // The tip formats resp.point with a colour string from ColorSet. The event is sent
            // after the data center is updated, so listeners already see the new enemy array.
            Toast.ShowTip(Localization.GetTextFormatEx("destroyrebel_StealthDetationScore", ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU), resp.point));
            CaltariaUnityEventManager.Send(DestroyRebelEvents.OnDestroyRebelPayForRefreshRebel);
        }

        public void DestroyRebelCheckFightStatus(int seqId)
        {
            net.RequestDestroyRebelCheckFightStatus(seqId);
        }
		
        public void HandleDestroyRebelCheckFightStatus(DestroyRebelCheckFightStatusProtoBufResponse resp)
        {
			// Opens the mecha window in team-select mode, listing only the mecha ids the server
			// returned.
			MechaShowWindow mechaShowWindow = CaltariaWinManager.GetWindow<MechaShowWindow>();
            mechaShowWindow.Open();
            mechaShowWindow.InitDisaplayMechaList(resp.mechaIds, MechaShowWindow.DisplayMode.SelectTeam);
            mechaShowWindow.RunForSelectMechaTeam(new FightTypeInfo() { fightType = FightType.DESTROYREBEL }, resp.mechaIds.ToArray(), (int[] team) =>
            {
                // The target can be gone by the time a team is chosen; in that case the tip for
                // key destroyrebel_latetochallange is shown and no start request is sent.
                if(lastFightTarget == null)
                {
                    Toast.ShowTip(Localization.GetTextByKey("destroyrebel_latetochallange"));
                    return;
                }
                // Copies the chosen team into a List because DestroyRebelStartFight takes
                // List<int>.
                var t = new List<int>();
                for (int i = 0; i < team.Length; i++)
                {
                    t.Add(team[i]);
                }
                // The seqId is parsed again from the target's name rather than taken from the
                // earlier status request.
                DestroyRebelStartFight(StringUtil.ToInteger(lastFightTarget.name), t);
            });
        }
        public void DestroyRebelStartFight(int seqId, List<int> mechaIds)
        {
            // The start request is sent only from the callback passed to CheckBeforeEnterFight, so
            // nothing is sent unless that check calls it.
            CommonFightUtil.CheckBeforeEnterFight(() =>
            {
                net.RequestDestroyRebelStartFight(seqId, mechaIds);
            });
        }
        public void HandleDestroyRebelStartFight(DestroyRebelStartFightProtoBufResponse resp)
        {
            DestroyRebealFightClass fightClass = new DestroyRebealFightClass();
            // The fight class turns the start response into the show param that EnterPKScene
            // needs.
            PKPKMainLogicSceneShowParam showParam = fightClass.OnAwake(resp);
            GecaoshoulieGameManager.Instance.EnterPKScene(showParam);
        }
        public void DestroyRebelFightReport(DestroyRebelReport report)
        {
            net.RequestDestroyRebelFightReport(report);
        }
        public void HandleDestroyRebelFightReport(DestroyRebelFightReportProtoBufResponse resp)
        {
            // A fightStatus of 1 shows the win window with points, legion currency and reward id;
            // any other value, 0 included, shows the lose window.
            if(resp.fightStatus == 1)
            {
                CaltariaWinManager.Show<DestroyRebelWonWindow>(new DestroyRebelWonWindow.Data() { credit=resp.getPoint,groupMoney=resp.getLegionCurrency, rewardId=resp.rewardId });
            }
            else
            {
                CaltariaWinManager.Show<YouLoseWindow>(null);
            }
        }
		
		/// <summary>
		/// The timeout path has no response data and only shows PkTimeOutDialog.
		/// </summary>
		public void HandleDestroyRebelFightReportTimeout()
        {
            CaltariaWinManager.Show<PkTimeOutDialog>(null);
        }

        public void DestroyRebelQuitFight(DestroyRebelReport report)
        {
            net.RequestDestroyRebelQuitFight(report);
        }
        public void HandleDestroyRebelQuitFight(DestroyRebelQuitFightProtoBufResponse resp)
        {
            // Quitting mid-fight only logs a warning; no data center state changes.
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("中途退出剿灭叛军战斗");
            }
        }
        public void DestroyRebelUpdateRebelList()
        {
            net.RequestDestroyRebelUpdateRebelList();
        }
        public void HandleDestroyRebelUpdateRebelList(DestroyRebelUpdateRebelListProtoBufResponse resp)
        {
        }

        /// <summary>
        /// The rebel collider under the pointer at the last press. A release counts as a pick only
        /// if it hits this same collider, so a press over UI or a drag from one enemy to another
        /// picks nothing.
        /// </summary>
        Collider targetCollider = null;
        private void Update()
        {
            if(Input.GetMouseButtonDown(0))
            {
                // Clearing the press target here keeps a later release from matching a collider
                // from an earlier press.
                if(Camera.main == null)
                {
                    targetCollider = null;
                    return;
                }
                if(CaltariaMainSceneManager.Instance.CheckUguiOver())
                {
                    targetCollider = null;
                    return;
                }
                var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                RaycastHit hitValue;
                // The ray reaches 100 units and tests only the layer named by FightConst.rebelBox.
                // The bit mask is built from that layer's index, so layer 9 gives 1 << 9 = 512.
                if (Physics.Raycast(ray, out hitValue, 100, 1 << LayerMask.NameToLayer(FightConst.rebelBox)))
                {
                    targetCollider = hitValue.collider;
                }
                else
                {
                    targetCollider = null;
                }
            }
            if(Input.GetMouseButtonUp(0))
            {
                // These early returns on release leave targetCollider as it is; the next press
                // resets it.
                if (Camera.main == null)
                {
                    return;
                }
                if (CaltariaMainSceneManager.Instance.CheckUguiOver())
                {
                    return;
                }
                var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                RaycastHit hitValue;
                if (Physics.Raycast(ray, out hitValue, 100, 1 << LayerMask.NameToLayer(FightConst.rebelBox)))
                {
                    if(targetCollider != null)
                    {
                        // A press and release on one collider stores its transform, parses the
                        // seqId from its name and asks for fight status; selection goes on in
                        // HandleDestroyRebelCheckFightStatus.
                        if (hitValue.collider == targetCollider)
                        {
                            {
                                lastFightTarget = hitValue.collider.transform;
                                var seqId = StringUtil.ToInteger(lastFightTarget.name);
                                DestroyRebelCheckFightStatus(seqId);
                            }
                        }
                    }
                }
                
            }
        }

    }

}
