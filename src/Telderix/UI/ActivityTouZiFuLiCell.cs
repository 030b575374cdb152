/*
 * Renders one reward row in a list. SetContent takes a Data object and binds the child UI elements
 * the first time it runs. It then shows the first reward's icon, quality background, count and
 * effect, and chooses between a claim button and a description text. A click on the button hands
 * the row's pickParam to the Data's onClicked callback, so the owner of the list decides what a
 * claim does.
 */
using System;
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.fieldcommon;
using net.telderix.gecaoshoulie.mgameproto.growfund;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class ActivityTouZiFuLiCell : UICell
    {
        private Image qualityImg;

        private Image iconImg;

        private Text itemNumText;

        private Text descText;

        private Text getBtnText;

        private GameObject getBtnObj;

        private Button getBtn;

        private Data selfData;

        private Transform effectNode;

        private bool isInited;

        #region public method

        /// <summary>
        /// Children are found by fixed path names, so renaming Quality, Icon, Count, Desc, Get,
        /// Get/Text or EffectNode in the prefab breaks these lookups. The isInited guard stops the
        /// click listener from being added again when SetContent runs a second time.
        /// </summary>
        private void InitElememt()
        {
            if (!isInited)
            {
                qualityImg = transform.GetChildComponent<Image>("Quality");

                iconImg = transform.GetChildComponent<Image>("Icon");
                itemNumText = transform.GetChildComponent<Text>("Count");
                descText = transform.GetChildComponent<Text>("Desc");

                getBtnObj = transform.Find("Get").gameObject;
                getBtnText = transform.GetChildComponent<Text>("Get/Text");
                getBtn = transform.GetChildComponent<Button>("Get");
                getBtn.onClick.AddListener(OnClickGetBtn);

                effectNode = transform.Find("EffectNode");

                isInited = true;
            }
        }

        public override void SetContent(params object[] args)
        {
            InitElememt();

            // Only args[0] is read, and it must be a Data instance or the cast throws.
            selfData = (Data)args[0];

            //奖励物品
            var itemInfos = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(selfData.reward);
            // Only the first parsed reward is shown. With an empty list, the icon, count and
            // effect from an earlier SetContent stay on screen.
            if (itemInfos.Count > 0)
            {
                RewardEntity item = itemInfos[0];

                iconImg.sprite = SpriteManager.GetSprite(item.itemIcon, SpriteModule.ObjectIcon);
                qualityImg.sprite = UIMappings.QualityToPropCellBg(item.quality, item.itemId, item.itemCount);
                // A negative count hides the number. For example, -1 shows blank, while 25000 goes
                // through ToTenThousandString.
                itemNumText.text = item.itemCount < 0 ? String.Empty : UIMappings.ToTenThousandString(item.itemCount);
                ItemCellTip.Attach(qualityImg, item.itemId); //绑定物品浮窗
                EffectUtils.LoadItemEffect(item.itemId, effectNode, item.itemCount, false);
            }

            //按钮
            if (selfData.isBuyed && selfData.canGet)
            {
                // The button shows only when isBuyed and canGet are both true. Otherwise the Data
                // text takes its place.
                descText.gameObject.SetActive(false);
                getBtnObj.SetActive(true);

                // 已领取
                if (selfData.isGeted)
                {
                    // A row that has already been claimed keeps its button visible but disabled.
                    getBtn.SetEnable(false);
                    getBtnText.text = Localization.GetTextByKey("yi_ling_qu");
                }
                // 未领取
                else
                {
                    getBtn.SetEnable(true);
                    getBtnText.text = Localization.GetTextByKey("ling_qu2");
                }
            }
            else
            {
                descText.gameObject.SetActive(true);
                descText.text = selfData.text;
                getBtnObj.SetActive(false);
            }
        }

        private void OnClickGetBtn()
        {
            // Skips the callback if a click comes before SetContent has run or no callback is set.
            if (selfData != null && selfData.onClicked != null)
            {
                selfData.onClicked(selfData.pickParam);
            }
        }

        #endregion

        #region 数据

        /// <summary>
        /// Filled in by the owner. reward is the string passed to GetRewardInfos, the three flags
        /// choose the button state, and onClicked receives pickParam.
        /// </summary>
        public class Data
        {
            public int pickParam;

            public string text;

            public string reward;

            public bool isBuyed;

            public bool isGeted;

            public bool canGet;

            public Action<int> onClicked;

        }
        #endregion
    }
}
