/*
 * Full-screen window for the daily activity score. It shows a segmented progress bar with
 * milestone gift boxes and a vertical list of PlayerActivityEveryDay rows. Opening only sends a
 * request for activity data; the window redraws when OnPlayerActivityInfoChanged fires, which
 * calls the inherited SetContent. SetInnerContent reads UserInfoManager's activity info and the
 * Activereward config list. It walks milestones, gift buttons, reward rows and proStage with one
 * shared index, so these must line up in count and order. A gift box click either requests the box
 * or opens a preview window.
 */
using DG.Tweening;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.utils;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class PlayerActivityWindow : FullScreenWindow
    {
        List<Button> giftButtons;
        List<Text> milestoneTexts;
        UISlicedBar2 progressSlider;
        UIListVerticalByAutoLayout layoutVList;
        Text activityValueText;
        /// <summary>
        /// Bar positions, in bar units, where each milestone sits, with the last entry used as the
        /// bar maximum. Segment widths are the differences: 28, 43, 43, 42, 44.
        /// </summary>
        int[] proStage = new int[] { 28, 71, 114, 156, 200 };
        bool setContenting = false;

        #region implemented abstract members of UIWindow

        protected override void InitUI()
        {
            this.tran.GetChildComponent<Button>("Header/CloseBtn").AppendClick(this.Close);

            giftButtons = this.tran.GetChildComponents<Button>("Content/ActivityGifts/GiftBoxs");
            milestoneTexts = this.tran.GetChildComponents<Text>("Content/ActivityGifts/Milestones");
            progressSlider = this.tran.GetChildComponent<UISlicedBar2>("Content/ActivityGifts/Progress");
            layoutVList = this.tran.GetChildComponent<UIListVerticalByAutoLayout>("Content/Layout");
            activityValueText = this.tran.GetChildComponent<Text>("Content/Title/ActivityValue");

            for (int i = 0; i < giftButtons.Count; i++)
            {
                // OnClickedGiftBox parses the clicked Transform's name as the milestone index, so
                // each gift box object must be named by its position.
                giftButtons[i].AppendClick<Transform>(OnClickedGiftBox);
            }

            SetLocalization();
        }

        private void SetLocalization()
        {
            this.tran.GetChildComponent<Text>("Content/Layout/Titles/ActiveValue/Value").SetLocalizationEx("huo_yue_zhi");
            this.tran.GetChildComponent<Text>("Content/Layout/Titles/Activity/Value").SetLocalizationEx("huo_dong");
            this.tran.GetChildComponent<Text>("Content/Layout/Titles/FinishCondition/Value").SetLocalizationEx("wan_cheng_tiao_jian");
            this.tran.GetChildComponent<Text>("Content/Layout/Titles/Operation/Value").SetLocalizationEx("cao_zuo");
            this.tran.GetChildComponent<Text>("Content/Title/Label").SetLocalizationEx("dang_ri_huo_yue_du");
        }

        /// <summary>
        /// Only requests data. Drawing happens in OnPlayerActivityChanged once the info change
        /// event arrives.
        /// </summary>
        protected override void OnOpened()
        {
            UserInfoManager.Instance.HeroGrowGetPlayerActivityProtoBufRequest();
        }
        protected override void OnClosed()
        {
        }

        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener(UserInfoEvents.OnPlayerActivityInfoChanged, OnPlayerActivityChanged);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener(UserInfoEvents.OnPlayerActivityInfoChanged, OnPlayerActivityChanged);
        }

        public override void ClearContent()
        {
        }


        public override void RefreshContent()
        {
            SetContent();
        }
        #endregion

        #region implemented abstract members of UIWindow

        protected override UIWindow SetInnerContent(object data)
        {
            var activityData = UserInfoManager.Instance.GetPlayerActivityInfo();
            // With no activity info yet, nothing is drawn and the window keeps its previous state.
            if (null != activityData)
            {
                var rewardData = TcommActivereward4ProtoArrayCsvHelper.GetList();
                var activeValue = activityData.totalRewardCount;
                float pValue = 0;
                // Spreads totalRewardCount over the segments. Each segment holds the value between
                // its threshold and the previous one and is mapped onto its share of proStage.
                // Example with thresholds 20, 40, 60, 80, 100 and a total of 50: segments 1 and 2
                // fill fully (28, then 43 more, giving 71), segment 3 gets 10 of 20 and adds 21.5,
                // and the rest add 0. That makes pValue 92.5, so the bar shows 92 of 200.
                for (int i = 0; i < milestoneTexts.Count; i++)
                {
                    milestoneTexts[i].text = rewardData[i].needActiveValue.ToString();
                    var totalRewardValue = i == 0 ? rewardData[i].needActiveValue : rewardData[i].needActiveValue - rewardData[i - 1].needActiveValue;
                    float value = 0;
                    if (activeValue - totalRewardValue >= 0)
                    {
                        value = totalRewardValue;
                        activeValue -= totalRewardValue;
                    }
                    else if (activeValue > 0)
                    {
                        value = activeValue;
                        activeValue = 0;
                    }
                    var pLength = i == 0 ? proStage[i] : proStage[i] - proStage[i - 1];
                    pValue += pLength * value / totalRewardValue;
                }

                activityValueText.text = activityData.totalRewardCount.ToString();
                progressSlider.ValueMax = proStage[proStage.Length - 1];
                // Truncated to int and clamped to 0..ValueMax, in case the sum runs past the last
                // stage.
                progressSlider.Value = Mathf.Clamp((int)pValue, 0, (int)progressSlider.ValueMax);

                for (int i = 0; i < giftButtons.Count; i++)
                {
                    // A box whose boxRewardId is in pickedGiftpackIds shows its check icon, with
                    // the icon material cleared to the default.
                    if (activityData.pickedGiftpackIds.Contains(rewardData[i].boxRewardId))
                    {
                        giftButtons[i].DisableUguiButtonWithUIFx();
                        var checkedIcon = giftButtons[i].transform.GetChildComponent<Image>("CheckedIcon");
                        checkedIcon.gameObject.SetActive(true);
                        checkedIcon.material = null;
                    }
                    else
                    {
                        giftButtons[i].EnableUguiButtonWithUIFx();
                        giftButtons[i].transform.GetChildComponent<Image>("CheckedIcon").gameObject.SetActive(false);
                    }
                }


                for (int a = 0; a < giftButtons.Count; a++)
                {
                    // Every box's animation is stopped first. Only boxes whose threshold is met
                    // and whose reward is not yet picked restart it and get the additive material.
                    giftButtons[a].GetComponentInChildren<UISpriteAnimationFxLoader>().Stop();
                    TcommActivereward4Proto te = rewardData[a];
                    if(te.needActiveValue <= activityData.totalRewardCount && !activityData.pickedGiftpackIds.Contains(rewardData[a].boxRewardId))
                    {
                        giftButtons[a].GetComponentInChildren<UISpriteAnimationFxLoader>().Play();
                        var img = giftButtons[a].GetComponent<Image>();
                        img.material = UIMappings.UIFxAdditiveMaterial;
                    }
                }

                // Passes the day's activity entries to the layout list, which builds the rows.
                SetCells(activityData.activityItems.ToArray());
            }
            return this;
        }

        IEnumerator SetCell(PlayerActivityEveryDay[] datas)
        {
            yield return new WaitForSeconds(0.2f);
            yield return layoutVList.YieldLaunch(datas);
            setContenting = false;
        }

        void SetCells(PlayerActivityEveryDay[] datas)
        {
            layoutVList.Launch(datas);
        }

        void OnClickedGiftBox(Transform selfTran)
        {
            // The button's object name is the milestone index and must be a valid index into the
            // reward list.
            int index = StringUtil.ToInteger(selfTran.name);
            var data = TcommActivereward4ProtoArrayCsvHelper.GetList();
            var info = UserInfoManager.Instance.GetPlayerActivityInfo();
            // If the threshold is reached, the box is requested by boxRewardId. Otherwise,
            // including when no info is loaded, WillGetRewardWindow opens with that id.
            if (null != info && data[index].needActiveValue <= info.totalRewardCount)
            {
                UserInfoManager.Instance.HeroGrowPickUpActivityGiftProtoBufRequest(data[index].boxRewardId);
            }
            else
                CaltariaWinManager.Show<WillGetRewardWindow>(data[index].boxRewardId);
        }
        #endregion

        #region Event handlers

        /// <summary>
        /// Redraws with the latest info whenever the activity info changes while the window is
        /// registered for events.
        /// </summary>
        private void OnPlayerActivityChanged()
        {
            SetContent();
        }
        #endregion
    }
}
