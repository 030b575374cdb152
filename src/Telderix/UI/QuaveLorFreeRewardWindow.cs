/*
 * A dialog that lists free reward offers from the SDK. Opening the dialog, or receiving a
 * DataNotifyDroppedPackChanged event, starts an SDK query. The query's callback refreshes the
 * dialog with SetContent(null). SetInnerContent ignores its data argument, reads the SDK's current
 * entity list, fills the vertical list from the object pool, and shows the empty warning when the
 * list has no entries.
 */
using Telderix.QuaveLorSdk;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;

namespace Telderix.UI
{
    public class QuaveLorFreeRewardWindow : Dialog
    {
        private Transform emptyWarningTransform;    //为空提示
        private UIListVertical listUIList;      //列表


        protected override void InitUI()
        {
            this.emptyWarningTransform = tran.GetChildComponent<Transform>("Content/EmptyWarning");
            this.listUIList = tran.GetChildComponent<UIListVertical>("Content/List");


            Button closeBtn = tran.GetChildComponent<Button>("Header/CloseBtn");
            closeBtn.AppendClick(Close);

        }

        protected override void OnOpened()
        {
            UpdateUIFromAndroid();
        }

        /// <summary>
        /// Passes no data, because SetInnerContent takes its entries from QuaveLorSdkManager.
        /// </summary>
        private void OnDoneQueryFreeRewardObjs()
        {
            SetContent(null);
        }

        protected override void OnClosed()
        {

        }

        protected override void RegisterEvent()
        {
            // Paired with UnregisterEvent under the same event name, so a dropped-pack change
            // re-queries the SDK only while registered.
            CaltariaUnityEventManager.AddListener<DataNotifyDroppedPackChanged>("OnDataNotifyDroppedPackChanged", OnDataNotifyDroppedPackChanged);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyDroppedPackChanged>("OnDataNotifyDroppedPackChanged", OnDataNotifyDroppedPackChanged);
        }

        private void OnDataNotifyDroppedPackChanged(DataNotifyDroppedPackChanged obj)
        {
            UpdateUIFromAndroid();
        }

        //  从 Android 更新 UI
        public void UpdateUIFromAndroid()
        {
            QuaveLorSdkManager.Instance.callQueryFreeRewardObjs(OnDoneQueryFreeRewardObjs);
        }

        protected override UIWindow SetInnerContent(object data)
        {
            List<FreeRewardEntity> objs = QuaveLorSdkManager.Instance.GetFreeRewardEntities();

            //  设置为空提示
            this.emptyWarningTransform.gameObject.SetActiveEfficiently(objs.Count <= 0);

            // Each entity becomes one pooled row; QuaveLorFreeRewardItemCell casts its first
            // argument to FreeRewardEntity.
            this.listUIList.AddByObjectPool(objs);


            return this;
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {

        }
    }
}
