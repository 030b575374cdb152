using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System;
using System.Collections;
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.timelimitdiscount;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.Common;

namespace Telderix.UI
{
    /// <summary>
    /// Shows a time-limited discount activity: a list of reward rows built from table data and the
    /// player's activity info, a charge button, and a rotatable mecha model on a shared platform.
    /// SetContent rebuilds all of it and is reached from SetInnerContent, SetJumpContent and the
    /// activity event.
    /// </summary>
    public class TimeLimitDiscountWindow : FullScreenWindow
    {
        private Text timeText;
        private Text titleText;
        private Text descDiamondText;
        private Text descMechaText;
        private Text descStarText;
        /// <summary>
        /// Pick parameter of the table row that has a positive showMechaId. SetContent sets it, and
        /// it is then used as the pay id for price, diamond amount, purchase and reward pick-up. It
        /// stays 0 until such a row is seen.
        /// </summary>
        private int PayId;

        private UIGridByAutoLayout rewardGrid;
        private ScrollRect scrollRect;
        private GameObject chargeBtnObj;
        private Text chargeBtnText;

        private Transform modelTrans;

        private Text titleCN;
        private Text titleEN;

        /// <summary>
        /// Id of the mecha currently placed on the platform, so ShowMecha skips reloading when
        /// asked for the same id. OnClosed resets it to 0, so reopening loads the model again.
        /// </summary>
        private int showMechaId;

        protected override void InitUI()
        {
            var back = MonoExt.GetChildComponent<Button>(transform, "TopBar/Back");
            back.AppendClick(OnClickBackBtn);

            var content = transform.FindChild("Content");
            rewardGrid = content.GetChildComponent<UIGridByAutoLayout>("RewardList");
            scrollRect = content.GetChildComponent<ScrollRect>("RewardList");
            timeText = content.GetChildComponent<Text>("Time");
            descDiamondText = content.GetChildComponent<Text>("Desc/Diamond");
            descMechaText = content.GetChildComponent<Text>("Desc/Mecha");
            descStarText = content.GetChildComponent<Text>("Desc/Star");
            chargeBtnObj = content.Find("Charge").gameObject;
            chargeBtnText = content.GetChildComponent<Text>("Charge/Text");
            
            content.GetChildComponent<Button>("Charge").onClick.AddListener(OnClickChargeBtn);
            MonoExt.GetChildComponent<ButtonDrag>(transform, "Left/Drag/Drag").onDrag.AddListener(OnDragModel);

            titleCN = MonoExt.GetChildComponent<Text>(tran, "TopBar/Titles/TextCN");
            titleEN = MonoExt.GetChildComponent<Text>(tran, "TopBar/Titles/TextEN");
        }

        protected override void OnOpened()
        {            
            // Stores a persisted login option under this key with the value true each time the
            // window opens.
            GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("TimeLimitDisCountRedPointStatus", true);
        }
        protected override void OnClosed()
        {            
            showMechaId = 0;
        }        

        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener("OnTimeLimitDiscountNotify", OnActivityInfoChanged);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnTimeLimitDiscountNotify", OnActivityInfoChanged);
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {            
            SetContent();
            return this;
        }
        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            SetContent();
        }

        private void SetContent()
        {
            var info = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetPlayerTimeLimitDiscountInfo();
            // When no activity info is returned, the window keeps whatever content it already had.
            if (info != null)
            {
                var startTime = UIMappings.ConvertJavaMillisecondsToLocal(info.startTime).ToString("yyyy.MM.dd HH:mm");
                var finishTime = UIMappings.ConvertJavaMillisecondsToLocal(info.endTime).ToString("yyyy.MM.dd HH:mm");                
                timeText.text = Localization.GetTextFormatEx("huo_dong_shi_jian", startTime, finishTime);
                
                // The charge button is shown only while isBuyed is 0.
                chargeBtnObj.SetActive(info.isBuyed == 0);

                var playerFightValue = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerTotalFigthValue();
                var contentProto = TtimelimitdiscountTimelimitdiscount4ProtoArrayCsvHelper.GetList();

                List<ActivityTouZiFuLiCell.Data> datas = new List<ActivityTouZiFuLiCell.Data>();

                // Fallback mecha if no table row has a positive showMechaId. Otherwise the last
                // such row in the list decides both this id and PayId.
                var tempMechaId = 10020;
                for (int i = 0; i < contentProto.Count; i++)
                {
                    var proto = contentProto[i];
                    var data = new ActivityTouZiFuLiCell.Data();
                    data.text = proto.showTxt;
                    data.reward = proto.itemReward;
                    data.isBuyed = info.isBuyed == 1;
                    data.onClicked = OnClickGetReward;
                    data.pickParam = proto.pickParam;
                    // A row with a mecha is the purchase row: it counts as claimed from
                    // isPickUpedMecha and is claimable only once bought. Other rows count as
                    // claimed when their pickParam is in pickUpedReward, and are claimable when
                    // pickParam is at most the total fight value. For example, pickParam 5000 with
                    // a fight value of 6200 gives canGet true.
                    if (proto.showMechaId > 0)
                    {
                        tempMechaId = proto.showMechaId;
                        PayId = proto.pickParam;

                        data.isGeted = info.isPickUpedMecha == 1;
                        data.canGet = data.isBuyed;
                    }
                    else
                    {                        
                        data.isGeted = info.pickUpedReward.Contains(proto.pickParam);
                        data.canGet = proto.pickParam <= playerFightValue;
                    }                    
                    datas.Add(data);
                }

                // The grid is cleared before filling so rows from an earlier refresh are removed.
                // With fewer than 7 rows scrolling is switched off, and 7 or more switch it back
                // on.
                rewardGrid.Clear();
                rewardGrid.SetContent(datas.ToArray());
                //屏蔽下滚动区域
                if (datas.Count < 7)
                {
                    scrollRect.enabled = false;
                }
                else
                {
                    scrollRect.enabled = true;
                }

                // Price text and diamond amount are looked up by PayId, so they depend on the loop
                // above having set it.
                chargeBtnText.text = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetSpecialChargePrice(PayId);
                var diamond = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetSpecialChargeDiamond(PayId);

                // The shared description texts come from row id 1 of the time table.
                var commonProto = TtimelimitdiscountTimelimitdiscounttime4ProtoArrayCsvHelper.GetById(1);

                descDiamondText.text = string.Format("<color=orange>{0}</color>", diamond);

                // Each space is wrapped in a size-10 rich-text tag, which narrows the gaps between
                // words.
                descMechaText.text = string.Format("<color=orange>{0}</color>", commonProto.showTxt1.Replace(" ", "<size=10> </size>"));

                descStarText.text = string.Format("<color=orange>{0}</color>", commonProto.showTxt2.Replace(" ", "<size=10> </size>"));
                
                ShowMecha(tempMechaId);
            }
        }

        private void ShowMecha(int mechaId)
        {
            if (showMechaId != mechaId)
            {
                this.showMechaId = mechaId;

                var tempproto = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(showMechaId);
                // The coroutine runs on the game manager rather than on this window and waits one
                // frame before loading.
                GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.StartCoroutine(DelayShowMecha(tempproto));
            }
        }
        /// <summary>
        /// Loads the player's mecha for the table row's mechaId, removes any previous platform
        /// model, makes sure the platform is shown, places the new model and plays the display
        /// animations. The returned transform is kept for OnDragModel.
        /// </summary>
        private IEnumerator DelayShowMecha(TtransformerPropertyinfo4Proto proto)
        {
            yield return null;
            var mechaInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(proto.mechaId);
            
            MechaRunwayUtil.ClearPlatformModel();

            UIMappings.ShowOrGetPlatform();
            this.modelTrans = MechaRunwayUtil.SwitchMechaPlatformModel(mechaInfo);
            UIMappings.SetPlatformAnimation("ShowEquip");
            UIMappings.PlayZhanShi(modelTrans);
            UIMappings.HideFlag();
        }
        
        private void OnClickBackBtn()
        {
            // Hides the platform that DelayShowMecha shows before the window closes.
            UIMappings.HidePlatform();
            this.Close();
        }

        private void OnClickChargeBtn()
        {
            // A PayId of 0 means no purchase row was found, so nothing is bought.
            if (PayId != 0)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.PayImmediately(PayId);
            }
        }

        private void OnClickGetReward(int id)
        {
            // Passes 1 when the clicked row's id equals PayId (the purchase row) and 2 for every
            // other row.
            var index = id == PayId ? 1 : 2;
            GecaoMonoBehaviourSingleton4UnityGolbal<TimeLimitDiscountManager>.Instance.TimeLimitDiscountpickUpReward(index, id);
        }

        private void OnDragModel(Vector2 delta)
        {
            if (modelTrans != null)
            {
                // Only horizontal drag rotates the model. With y dropped and x negated, crossing
                // with Vector3.back gives an axis along world Y, and the angle in degrees equals
                // the drag length. For example, dx 10 gives the vector (-10,0), the axis (0,-1,0)
                // and a 10 degree turn.
                delta.y = 0;
                delta.x = -delta.x;
                modelTrans.Rotate(Vector3.Cross(delta, Vector3.back).normalized, delta.magnitude, Space.World);
            }
        }

        /// <summary>
        /// Called when "OnTimeLimitDiscountNotify" is raised, so the window rebuilds its content
        /// from the latest activity info.
        /// </summary>
        void OnActivityInfoChanged()
        {
            SetContent(null);
        
        }
    }
}
