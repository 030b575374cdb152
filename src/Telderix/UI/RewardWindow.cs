/*
 * Reward popup that clones a hidden template cell for each reward and hands the clones to a
 * centring list. It takes one RewardEntity or a list of them. A tap on the blurred background
 * closes it and calls onClose, but only after a short countdown started on opening has run out.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using net.telderix.common;

namespace Telderix.UI
{
    public class RewardWindow : SystemWindow
    {
        const float closableDuration = 0.4f;
        public Action onClose;

        UICell templateCell;
        CenterUICellList layout;
        /// <summary>
        /// Reset to 0.4 on each open and reduced every frame; taps are ignored while it is 0 or
        /// above.
        /// </summary>
        float closableCountDown = 1.0f;

        protected override void InitUI()
        {
            templateCell = this.tran.GetChildComponent<UICell>("RewardList/Cell");
            layout = this.tran.GetChildComponent<CenterUICellList>("RewardList/Mask/Root/");
            templateCell.gameObject.SetActive(false);

            //点击关闭弹窗
            this.tran.GetChildComponent<ButtonSimple>("BlurEffect").AppendClick(() =>
            {
                // The check is strictly below zero, so taps in the first 0.4 s after opening do
                // not close the window.
                if (closableCountDown < 0)
                {
                    Close();
                    if (onClose != null)
                    {
                        onClose();
                    }
                }
            });
        }

        protected override void OnOpened()
        {
            closableCountDown = closableDuration;
        }

        protected override void OnClosed()
        {
        }

        private void Update()
        {
            // Uses scaled frame time, so the countdown advances only while Time.timeScale is above
            // zero.
            closableCountDown -= Time.deltaTime;
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // Cleared on every fill, so onClose must be assigned after the content is set.
            onClose = null;
            if (data != null)
            {
                if (data is RewardEntity)
                {
                    SetContent((RewardEntity)data);
                }
                else if (data is List<RewardEntity>)
                {
                    SetContent((List<RewardEntity>)data);
                }
            }
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        public void SetContent(RewardEntity entity)
        {
            SetContent(new List<RewardEntity>() { entity });
        }

        public void SetContent(List<RewardEntity> entities)
        {
            // Cells follow the order returned by SortRewards. An empty input only logs an error
            // and passes an empty cell list to the layout.
            List<RewardEntity> mEntities = entities.SortRewards();
            if(mEntities.Count == 0 && BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("Error : Reward len = 0");
            }
            List<UICell> cells = new List<UICell>();
            for (int i = 0; i < mEntities.Count; i++)
            {
                // Each call makes new clones; the template itself stays hidden.
                UICell newCell = GameObject.Instantiate(templateCell);
                newCell.gameObject.SetActive(true);
                newCell.SetContent(mEntities[i]);
                cells.Add(newCell);
            }
            layout.SetContent(cells);
        }
    }
}
