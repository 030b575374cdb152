/*
 * Shows the beginner seven-day sign-in window. It lists each configured day with its rewards and
 * claim status and prints the event's date range. For the current day it also shows a tip image
 * and a rotatable mecha model on the shared platform. SetInnerContent and the
 * OnBeginnerSevenDaySignNotify event both rebuild everything through SetContent, which reads
 * BeginnerManager.SevenDaySignInfo and BeginnerActivityUtil configuration. The list rebuild and
 * the model load run as coroutines, so they can finish after SetContent returns.
 * OnBeginnerSevenDaySignGetReward reopens the tip overlay only when a tip sprite exists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.eventbus;
using net.telderix.gecaoshoulie.mgameproto.fieldcommon;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.utils;
using UI_basic_scene.UIBlessScene.Service;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;

namespace Telderix.UI
{
    public class BeginnerSevenDaySignWindow : FullScreenWindow
    {

        private Text signTime;
        private Text signDesc;
        private LayoutElement imageElement;
        private Image qualityImage;
        private UIListVertical itemList;

        private Transform modelTrans;

        private Image bgImageForPlateform;

        private Transform leftMechaInfoTransform;

        private GameObject tipsObj;
        private Image tipsImg;


        #region FullScreenWindow override
        /// <summary>
        /// Child references are found by fixed paths. The drag area rotates the model, and the tips
        /// background button closes the overlay.
        /// </summary>
        protected override void InitUI()
        {
            var win = transform;

            Button backBtn = win.GetChildComponent<Button>("TopBar/Back");
            backBtn.AppendClick(OnClickBackBtn);

            Transform content = transform.FindChild("Content");
            itemList = content.GetChildComponent<UIListVertical>("List");
            signTime = content.GetChildComponent<Text>("Head/Time");
            signDesc = content.GetChildComponent<Text>("Head/Desc");
            bgImageForPlateform = tran.GetChildComponent<Image>("Bg");

            imageElement = transform.Find("Left/Bg/Quality").GetComponent<LayoutElement>();
            qualityImage = imageElement.GetComponentInChildren<Image>();
            leftMechaInfoTransform = tran.Find("Left/Bg");

            ButtonDrag drag = win.GetChildComponent<ButtonDrag>("Left/Drag/Drag");
            drag.onDrag.AddListener(OnDragModel);

            tipsObj = transform.Find("Tips").gameObject;
            tipsImg = transform.GetChildComponent<Image>("Tips/Tips");
            transform.GetChildComponent<Button>("Tips/Background").onClick.AddListener(OnClickCloseTips);

        }

        protected override void OnOpened()
        {

        }

        protected override void OnClosed()
        {

        }


        /// <summary>
        /// UnregisterEvent removes the same two events with the same handlers, so the two lists
        /// must stay in step.
        /// </summary>
        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener("OnBeginnerSevenDaySignNotify", OnSevenDayDataPush);
            CaltariaUnityEventManager.AddListener("OnBeginnerSevenDaySignGetReward", OnGetRewardNotify);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnBeginnerSevenDaySignNotify", OnSevenDayDataPush);
            CaltariaUnityEventManager.RemoveListener("OnBeginnerSevenDaySignGetReward", OnGetRewardNotify);
        }

        protected override UIWindow SetInnerContent(object data)
        {
            SetContent();
            return this;
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {

        }

        #endregion

        #region UINodeView override

        //设置数据
        private void SetContent()
        {

            string beginDate;    // 开启日期
            string endDate;	    // 结束日期

            SevenDayLoginInfoV2 sevenDaySignInfo = GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.SevenDaySignInfo;

            // Both timestamps go through ConvertJavaMillisecondsToLocal and are formatted as
            // year.month.day with a 24-hour time.
            DateTime beginTime = UIMappings.ConvertJavaMillisecondsToLocal(sevenDaySignInfo.startDate);
            beginDate = beginTime.ToString("yyyy.MM.dd HH:mm:ss");
            DateTime endTime = UIMappings.ConvertJavaMillisecondsToLocal(sevenDaySignInfo.endDate);
            endDate = endTime.ToString("yyyy.MM.dd HH:mm:ss");

            // 设置活动时间
            signTime.text = Localization.GetTextFormatEx("huo_dong_shi_jian_fan_wei", new object[] { beginDate, endDate });
            signDesc.text = Localization.GetTextByKey("SevenDaySignWindow.cs.signDesc");

            bgImageForPlateform.gameObject.SetActive(true);

            long now = TimeUtil.currentTimeMillis();

            KeyValue<int, List<RewardEntity>>[] rewardConfigSeven7LoginAward = BeginnerActivityUtil.GetSevenDayRewards();

            List<SevenDaySignData> data = new List<SevenDaySignData>();

            // Builds one entry per configured day. The server status is matched by day number, and
            // List.Find gives the default when no entry has that day.
            for (int i = 0; i < rewardConfigSeven7LoginAward.Length; i++)
            {
                KeyValue<int, List<RewardEntity>> infoTemp = rewardConfigSeven7LoginAward[i];
                var itempStatus = sevenDaySignInfo.sevenDayReward.Find(a => a.day == infoTemp.key);
                SevenDaySignData itemData = new SevenDaySignData();
                itemData.day = infoTemp.key;
                itemData.rewardList = rewardConfigSeven7LoginAward[i].value;
                itemData.rewardStatus = itempStatus;
                data.Add(itemData);
            }

            // Sorted by day, so the list shows days in ascending order whatever the configured
            // order.
            data.Sort((a, b) => { return a.day.CompareTo(b.day); });
            // Cancels coroutines left from an earlier SetContent, so an older list fill or model
            // load cannot overlap the new one.
            StopAllCoroutines();
            // Cells are updated in place only when the list already holds exactly as many cells as
            // entries. For example, 7 cells with 7 entries are reused, while 0 cells or a
            // different count clears the list and rebuilds it through the pool.
            if (itemList.Cells.Count > 0 && itemList.Cells.Count == data.Count)
            {
                for (int i = 0; i < data.Count; i++)
                {
                    itemList[i].SetContent(data[i]);
                }
            }
            else
            {
                StartCoroutine(DelayShowList(data));
            }

            // today chooses both the tip texture and the mecha shown on the left.
            int today = GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.GetToday();

            string texName = BeginnerActivityUtil.GetSevenDaySignShowTextureName(today);
            if (!string.IsNullOrEmpty(texName))
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<ResTextureManager>.Instance.ShowImage(texName, tipsImg);
            }
            else
            {
                // With no texture name, the tip image is disabled and its sprite set to null.
                // OnGetRewardNotify checks that sprite to keep the overlay closed.
                tipsImg.enabled = false;
                tipsImg.sprite = null;
            }

            TtransformerPropertyinfo4Proto mechaInfor = BeginnerActivityUtil.GetSevenDaySignShowMechaInfo(today);

            if (mechaInfor != null)
            {
                leftMechaInfoTransform.gameObject.SetActiveEfficiently(true);
                // The sprite name is built from the mecha's potential and lower-cased to match the
                // sprite key.
                qualityImage.sprite = SpriteManager.GetSprite(string.Format("ui_activity_sevenday_{0}", mechaInfor.potential).ToLower(), SpriteModule.Activity);
                qualityImage.SetNativeSize();
                // After SetNativeSize, sizeDelta holds the sprite size, so the layout width is 90%
                // of it. For example, 200 becomes 180.
                imageElement.preferredWidth = qualityImage.rectTransform.sizeDelta.x * 0.9f;

                // The model loads later in DelayShowMecha. StopAllCoroutines above cancels a load
                // still pending when the content is rebuilt.
                StartCoroutine(DelayShowMecha(mechaInfor));

            }
            else
            {
                leftMechaInfoTransform.gameObject.SetActiveEfficiently(false);
            }
        }

        IEnumerator DelayShowList(List<SevenDaySignData> signDataList)
        {
            // Removes the existing cells before the entries are added one by one from the object
            // pool.
            itemList.Clear();
            yield return itemList.AddByObjectPoolOneByOne(signDataList);
        }

        IEnumerator DelayShowMecha(TtransformerPropertyinfo4Proto proto)
        {
            // Waits one frame before the platform and model are touched.
            yield return null;

            MechaInfo mechaInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(proto.mechaId);
            // Clears the previous platform model before placing the new one. The returned
            // transform is the one OnDragModel rotates, and the flat background is hidden once the
            // model is shown.
            MechaRunwayUtil.ClearPlatformModel();
            UIMappings.ShowOrGetPlatform();
            modelTrans = MechaRunwayUtil.SwitchMechaPlatformModel(mechaInfo);
            UIMappings.SetPlatformAnimation("paihangbang");
            UIMappings.PlayZhanShi(modelTrans);
            UIMappings.HideFlag();
            bgImageForPlateform.gameObject.SetActive(false);

        }


        private void OnSevenDayDataPush()
        {
            SetContent();
        }

        private void OnGetRewardNotify()
        {
            // The sprite stays null when SetContent found no texture for today, and then the
            // overlay stays hidden.
            if (tipsImg.sprite != null)
            {
                tipsImg.enabled = true;
                tipsObj.SetActive(true);
            }
        }
        #endregion

        #region UI event handle
        private void OnClickCloseTips()
        {
            tipsObj.SetActive(false);
        }

        //返回按钮
        private void OnClickBackBtn()
        {
            // Hides the shared platform shown by DelayShowMecha before the window closes.
            UIMappings.HidePlatform();
            Close();
        }

        private void OnDragModel(Vector2 delta)
        {
            if (modelTrans != null)
            {
                // Only horizontal drag counts: y is zeroed and x negated. A drag of (10, 4)
                // becomes (-10, 0), and Cross with back gives the world down axis, so the model
                // turns 10 degrees around it. A purely vertical drag gives a zero axis and zero
                // angle.
                delta.y = 0;
                delta.x *= -1;
                modelTrans.Rotate(Vector3.Cross(delta, Vector3.back).normalized, delta.magnitude, Space.World);
            }
        }

        #endregion

        #region inner class

        /// <summary>
        /// 七天签到面板内容数据
        /// </summary>
        public class SevenDaySignData
        {
            public int day;
            /// <summary>
            /// Holds the server entry for this day, or the default when none matched. rewardList
            /// comes from configuration.
            /// </summary>
            public DayRewardV2 rewardStatus;
            public List<RewardEntity> rewardList;
        }

        #endregion

    }
}
