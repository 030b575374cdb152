/*
 * Shows the top three of a legion worship ranking, each with a nickname, a 3D model rendered into
 * a RawImage, and a reward currency and amount. The LegionHallOfFameManager computes the reward
 * from the player's level and rank. The local player's own slot offers a record button, and the
 * other slots a worship button. Worship sends ReqTop, and when the OnLegionTopResult event arrives
 * the manager is asked to reopen the window so the list reloads. The record button sends
 * ReqTopRecord, and the OnGetLegionTopHistroy reply opens LegionWorshipRecordWindow for the rank
 * stored in selRank.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.armygroup;

using Telderix.Net;
using GecaoConfig;
using Telderix.UI.RedPoint;

namespace Telderix.UI
{
    public class LegionHallOfFameWindow : Dialog
    {
        Node[] nodes;
        private AbstractRenderTextureLoader renderTextureLoader;
        RawImage[] rawImages;
        private List<PlayerArmyGroupWorshipInfo> rankList;
        /// <summary>
        /// Index into rankList chosen by the last record request, read back when the history reply
        /// arrives.
        /// </summary>
        private int selRank;

        public LegionHallOfFameWindow() 
        {        
        }

        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener<LegionHallOfFameEvents.OnGetLegionTopHistroyData>("OnGetLegionTopHistroy", OnGetLegionTopHistroy);
            CaltariaUnityEventManager.AddListener("OnLegionTopResult", OnTopCallback);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener<LegionHallOfFameEvents.OnGetLegionTopHistroyData>("OnGetLegionTopHistroy", OnGetLegionTopHistroy);
            CaltariaUnityEventManager.RemoveListener("OnLegionTopResult", OnTopCallback);
        }

        private void OnRule()
        {
            CommonRuleTextDialog.Show(new RuleRankEntity
            {
                titleCn = Localization.GetTextByKey("destroyrebel_rule"),
                titleEn = "rule",
                rules = Localization.GetTextByKey("mo_bai_jie_shao")
            }, false);
        }

        private void OnTop(Transform rect)
        {
            // The slot index is read from the name of the transform two levels above the clicked
            // one, which SetInnerContent set to the index. The button must therefore stay at
            // Node/View/OK for this to hold.
            int index = int.Parse(rect.parent.parent.name);
            var data = rankList[index];
            GecaoMonoBehaviourSingleton4UnityScene<LegionHallOfFameManager>.Instance.net.ReqTop(data.playerId);
        }

        private void OnShowRecord(Transform rect)
        {
            // Stored rather than only used here, because OnGetLegionTopHistroy handles the reply
            // later and needs the same slot.
            selRank = int.Parse(rect.parent.parent.name);
            var data = rankList[selRank];
            GecaoMonoBehaviourSingleton4UnityScene<LegionHallOfFameManager>.Instance.net.ReqTopRecord(data.playerId);
        }

        private void OnGetLegionTopHistroy(LegionHallOfFameEvents.OnGetLegionTopHistroyData data)
        {
            List<PlayerArmyGroupWorshipRecordInfo> records = data.records;
            int count = data.count;
            PlayerArmyGroupWorshipInfo mdata = rankList[selRank];

            // The rank shown is one-based: slot 0 opens the record window as rank 1.
            CaltariaWinManager.Show<LegionWorshipRecordWindow>(new LegionWorshipRecordWindow.Data()
            {
                records = records,
                nickName = mdata.nickName,
                rank = selRank + 1,
                topedCount = count,
            });
        }

        void OnTopCallback()
        {
            GecaoMonoBehaviourSingleton4UnityScene<LegionHallOfFameManager>.Instance.ReqOpenWindow();
        }


        #region IContent implements
        protected override void InitUI()
        {
            MonoExt.AppendClick((transform.GetChildComponent<Button>("Header/CloseBtn")), Close);

            Transform contentContainer = transform.FindChild("Content");
            MonoExt.AppendClick(contentContainer.GetChildComponent<ButtonSimple>("Rule"), OnRule);

            Transform nodesContainer = contentContainer.FindChild("Nodes");
            // One Node per child of Nodes, fetched once; SetInnerContent writes to nodes 0 to 2,
            // so at least three children are needed.
            nodes = new Node[nodesContainer.childCount];
            for (int i = 0; i < nodes.Length; i++)
            {
                var n = nodesContainer.GetChild(i);
                var vn = n.FindChild("View");
                var mn = vn.FindChild("Money");
                nodes[i] = new Node
                {
                    empty = n.GetChildComponent<Image>("Empty"),
                    moneyCount = mn.GetChildComponent<Text>("Count"),
                    moneyIcon = mn.GetChildComponent<Image>("Icon"),
                    nick = vn.GetChildComponent<Text>("Nick"),
                    viewNode = vn.gameObject,
                    button = vn.GetChildComponent<Button>("OK"),
                    btnTxt = vn.GetChildComponent<Text>("OK/Text"),
                };
            }

            // Model images are looked up by the fixed child names 0, 1 and 2 and kept in slot
            // order to match the icons array.
            rawImages = new RawImage[3];
            rawImages[0] = tran.GetChildComponent<RawImage>("Content/Nodes/0/RawImage");
            rawImages[1] = tran.GetChildComponent<RawImage>("Content/Nodes/1/RawImage");
            rawImages[2] = tran.GetChildComponent<RawImage>("Content/Nodes/2/RawImage");
            
        }

        protected override void OnOpened()
        {
            ClearContent();
        }

        protected override void OnClosed()
        {
            // The loader is tested through its bool conversion and destroyed on close, so the next
            // SetInnerContent creates a fresh one.
            if (renderTextureLoader)
            {
                renderTextureLoader.DestroyMyself();
                renderTextureLoader = null;
            }
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // If the worship red point is raised, a login persistence option keyed by the enum's
            // name is set to true.
            if (RedPointUtility.CheckIfGroupFeatureGetRedPoint(ArmyGroupRedPointEnum.ARMYGROUP_WORSHIP))
            {
                GamePlayerInfoManager.Instance.SetLoginPersistenceOptions(ArmyGroupRedPointEnum.ARMYGROUP_WORSHIP.ToString(), true);
            }

            var oldRankList = (List<PlayerArmyGroupWorshipInfo>)data;
            // Keeps at most three entries in a new list: five entries give the first three, two
            // give both, and an empty list leaves every slot empty.
            rankList = oldRankList.Count < 3 ? oldRankList.GetRange(0, oldRankList.Count) : oldRankList.GetRange(0, 3);
            int pid = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId();

            string[] icons = new string[rankList.Count];
            for (int i = 0; i < rankList.Count; i++)
            {
                Node node = nodes[i];
                PlayerArmyGroupWorshipInfo entity = rankList[i];

                node.viewNode.SetActive(true);
                // The slot's name is set to its index here so that OnTop and OnShowRecord can
                // recover the index from the clicked transform.
                node.viewNode.transform.parent.name = i.ToString();

                node.empty.enabled = false;
                node.nick.text = entity.nickName;
                node.moneyIcon.sprite = UIMappings.GetMoneySmallIcon(GecaoMonoBehaviourSingleton4UnityScene<LegionHallOfFameManager>.Instance.GetTopedPlayerCurrencuType(entity.playerLevel, (i + 1)));
                node.moneyCount.text = GecaoMonoBehaviourSingleton4UnityScene<LegionHallOfFameManager>.Instance.GetWorshipOfRankBonusMoneyValue(entity.playerLevel, i + 1, entity.rewardCurrencyType, entity.rewardCurrencyCount).ToString();

                // Listeners from an earlier fill are removed first. Without this, a refresh after
                // worshipping would stack handlers and send requests more than once.
                node.button.onClick.RemoveAllListeners();

                var me = entity.playerId == pid;
                if (me)
                {
                    node.button.AppendClick<Transform>(OnShowRecord);
                    node.btnTxt.text = Localization.GetTextByKey("mo_bai_ji_lu");
                }
                else
                {
                    node.button.AppendClick<Transform>(OnTop);
                    node.btnTxt.text = Localization.GetTextByKey("mo_bai");
                }

                icons[i] = entity.model.ToString();
            }

            //不足3个专业开关
            for (int i = rankList.Count; i < 3; i++)
            {
                nodes[i].viewNode.SetActive(false);
                nodes[i].empty.enabled = true;
            }

            // The loader is created once per opening and reused on later fills. It gets one model
            // id string per filled slot together with all three RawImages.
            if (!renderTextureLoader)
            {
                renderTextureLoader = RenderTextureLoaderFactory.Create3DModelDisplayPlateform<HallOfFameRenderTextureLoader>();
            }
            renderTextureLoader.LoadAndShow3DModel(icons,rawImages);

            return this;
        }

        public override void RefreshContent()
        {
            //nothing to do for this
        }

        public override void ClearContent()
        {
            //nothing to do for this
        }

        #endregion IContent implements

        struct Node
        {
            public Text moneyCount;
            public Image moneyIcon;
            public Text nick;
            public Image empty;
            public Button button;
            public Text btnTxt;
            public GameObject viewNode;
        }
    }
}
