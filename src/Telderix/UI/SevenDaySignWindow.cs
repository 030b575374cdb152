/*
 * Full-screen seven-day sign-in window: a header with the activity's time range, a list of day
 * rows, and a left panel that shows a mecha model on a platform with a quality badge. SetContent
 * rebuilds everything from ActivityManager and runs both at setup and when
 * OnSpecificActivityChangeNotify fires. Each row pairs the configured rewards for a day with the
 * player's status for that day. The model appears one frame later through a coroutine and can be
 * turned by horizontal drags.
 */
using Telderix.Common;
using DG.Tweening;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
namespace Telderix.UI
{
    public class SevenDaySignWindow : FullScreenWindow
    {
        /// <summary>
        /// One row: the day number, its entry from the sign info's sevenDayReward (matched by day),
        /// and the configured rewards.
        /// </summary>
        public class SevenDaySignData
        {
            public int day;
            public DayRewardV2 rewardStatus;
            public List<RewardEntity> rewardList;
        }

        private Text signTime;
        private Text signDesc;
        private LayoutElement imageElement;
        private Image qualityImage;
        private UIListVertical itemList;
        private Transform modelTrans;
        private Image bgImageForPlateform;
        private Transform leftMechaInfoTransform;
        private Text titleCN;
        private Text titleEN;
        protected override void InitUI()
        {
            MonoExt.AppendClick(MonoExt.GetChildComponent<Button>(transform, "TopBar/Back"), OnClickBackBtn);
            Transform contentTrans = transform.FindChild("Content");
            itemList = MonoExt.GetChildComponent<UIListVertical>(contentTrans, "List");
            signTime = contentTrans.GetChildComponent<Text>("Head/Time");
            signDesc = contentTrans.GetChildComponent<Text>("Head/Desc");
            bgImageForPlateform = MonoExt.GetChildComponent<Image>(tran, "Bg");
            imageElement = transform.Find("Left/Bg/Quality").GetComponent<LayoutElement>();
            qualityImage = imageElement.GetComponentInChildren<Image>();
            leftMechaInfoTransform = tran.Find("Left/Bg");
            MonoExt.GetChildComponent<ButtonDrag>(transform, "Left/Drag/Drag").onDrag.AddListener(OnDragModel);
            titleCN = tran.GetChildComponent<Text>("TopBar/Titles/TextCN");
            titleEN = tran.GetChildComponent<Text>("TopBar/Titles/TextEN");
        }
        protected override void OnOpened()
        {

        }
        protected override void OnClosed()
        {

        }
        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener("OnSpecificActivityChangeNotify", OnSevenDayDataPush);
        }
        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnSpecificActivityChangeNotify", OnSevenDayDataPush);  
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
        private void SetContent()
        {
            var info = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetSpecificActivityInfoByType(15);
            titleCN.text = info.activityName;
            titleEN.text = string.Empty;
            // Start and end times arrive in Java milliseconds and are shown in local time.
            var time = UIMappings.ConvertJavaMillisecondsToLocal(info.startTime);
            var beginStr = time.ToString("yyyy.MM.dd HH:mm:ss");
            time = UIMappings.ConvertJavaMillisecondsToLocal(info.endTime);
            var endStr = time.ToString("yyyy.MM.dd HH:mm:ss");
            signTime.text = Localization.GetTextFormatEx("huo_dong_shi_jian_fan_wei", beginStr, endStr);
            signDesc.text = Localization.GetTextByKey("SevenDaySignWindow.cs.signDesc");
            var info2 = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetSevenDaySignInfo();
            bgImageForPlateform.gameObject.SetActive(true);
            var serverTime = TimeUtil.currentTimeMillis();


            var sevenDayRewards = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetSevenDayRewards();
            var signedDays = new List<SevenDaySignData>();
            // Each configured entry is keyed by day; the status is looked up by that same day in
            // the sign info.
            for (int i = 0; i < sevenDayRewards.Length; i++)
            {
                var info3 = sevenDayRewards[i];
                var info1 = info2.sevenDayReward.Find(a => a.day == info3.key);
                var rewardData = new SevenDaySignData();
                rewardData.day = info3.key;
                rewardData.rewardList = sevenDayRewards[i].value;
                rewardData.rewardStatus = info1;
                signedDays.Add(rewardData);
            }
            signedDays.Sort((a, b) => { return a.day.CompareTo(b.day); });
            // Stops any list fill or model display left over from an earlier SetContent before new
            // coroutines start.
            StopAllCoroutines();
            // When the row count is unchanged, the existing cells are updated in place; otherwise
            // the list is cleared and refilled one row at a time by the coroutine.
            if (itemList.Cells.Count > 0 && itemList.Cells.Count == signedDays.Count)
            {
                for (int i = 0; i < signedDays.Count; i++)
                {
                    itemList[i].SetContent(signedDays[i]);
                }
            }
            else
            {
                StartCoroutine(DelayShowList(signedDays));
            }
            var today = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetToday();
            var proto = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetSevenDaySignShowMechaInfo(today);
            if (proto != null)
            {
                leftMechaInfoTransform.gameObject.SetActiveEfficiently(true);
                qualityImage.sprite = SpriteManager.GetSprite(("ui_activity_sevenday_" + proto.potential).ToLower(), SpriteModule.Activity);
                qualityImage.SetNativeSize();
                // The layout width is 90% of the badge's native width. Example: a 200-pixel sprite
                // gives a preferred width of 180.
                imageElement.preferredWidth = qualityImage.rectTransform.sizeDelta.x * 0.9f;
                StartCoroutine(DelayShowMecha(proto));
            }
            else
            {
                leftMechaInfoTransform.gameObject.SetActiveEfficiently(false);
            }

        }
        /// <summary>
        /// Clears the list and adds pooled rows one by one, spreading the work over the coroutine.
        /// </summary>
        private IEnumerator DelayShowList(List<SevenDaySignData> signDataList)
        {
            itemList.Clear();
            yield return itemList.AddByObjectPoolOneByOne(signDataList);
        }
        /// <summary>
        /// Waits one frame, replaces the platform model with today's mecha, keeps its transform for
        /// dragging, and hides the background image that SetContent turned on.
        /// </summary>
        private IEnumerator DelayShowMecha(TtransformerPropertyinfo4Proto proto)
        {
            yield return null;
            var mechaInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(proto.mechaId);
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
        private void OnClickBackBtn()
        {
            // Hides the shared platform before closing, so the model does not stay on screen.
            UIMappings.HidePlatform();
            Close();
        }
        /// <summary>
        /// Turns the model about a horizontal-drag axis. Example: delta (10, 5) becomes (-10, 0),
        /// and the cross product with back gives axis (0, -1, 0), so the model turns 10 degrees
        /// about its own Y axis. A purely vertical drag has zero magnitude and does not rotate.
        /// </summary>
        private void OnDragModel(Vector2 delta)
        {
            if (modelTrans != null)
            {
                delta.y = 0;
                delta.x *= -1;
                modelTrans.Rotate(Vector3.Cross(delta, Vector3.back).normalized, delta.magnitude, Space.Self);
            }
        }
    }
}
