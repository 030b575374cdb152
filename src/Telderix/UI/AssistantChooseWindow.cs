/*
 * Full-screen list of assistants that rebuilds itself whenever assistant or backpack data changes.
 * SetInnerContent fills the list from AssistantManager's ids or, when none are loaded yet, asks
 * the server and rebuilds on the reply. All three data-change events and jump content just call
 * SetContent(null), so every rebuild takes the same path; the data argument is never read. The
 * back button closes the window.
 */
namespace Telderix.UI
{
    using Telderix.Common;
    using DG.Tweening;
    using net.telderix.common;
    using net.telderix.gecaoshoulie.mgameproto.assistant;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
    using net.telderix.Package;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;

    /// <summary>
    /// 助手界面
    /// </summary>
    public class AssistantChooseWindow : FullScreenWindow
    {
        private UIListBase assistanceUIList;
        private Button leftArrowButton;
        private Button rightArrowButton;

        protected override void InitUI()
        {
            this.leftArrowButton = tran.GetChildComponent<Button>("Content/AssistanceUIList/Arrows/LeftArrow");
            this.rightArrowButton = tran.GetChildComponent<Button>("Content/AssistanceUIList/Arrows/RightArrow");
            this.assistanceUIList = this.tran.GetChildComponent<UIListBase>("Content/AssistanceUIList");

            var backButton = this.tran.GetChildComponent<Button>("TopBar/Back");
            backButton.AppendClick(OnClickedBackButton);
        }

        protected override void OnOpened()
        {

        }
        protected override void OnClosed()
        {
        }

        #region 注册事件
        /// <summary>
        /// Each listener added here has a matching RemoveListener in UnregisterEvent with the same
        /// event name and handler; both must be changed together or the handler stays registered.
        /// </summary>
        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyAssistantInfoArrayChanged>("OnDataNotifyAssistantInfoArrayChanged", OnDataNotifyAssistantInfoArrayChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyAssistantInfoChanged>("OnDataNotifyAssistantInfoChanged", OnDataNotifyAssistantInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyBackPackItemInfoChanged>("OnDataNotifyBackPackItemInfoChanged", OnDataNotifyBackPackItemInfoChanged);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyAssistantInfoArrayChanged>("OnDataNotifyAssistantInfoArrayChanged", OnDataNotifyAssistantInfoArrayChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyAssistantInfoChanged>("OnDataNotifyAssistantInfoChanged", OnDataNotifyAssistantInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyBackPackItemInfoChanged>("OnDataNotifyBackPackItemInfoChanged", OnDataNotifyBackPackItemInfoChanged);
        }

        private void OnDataNotifyBackPackItemInfoChanged(DataNotifyBackPackItemInfoChanged obj)
        {
            this.SetContent(null);
        }

        private void OnDataNotifyAssistantInfoChanged(DataNotifyAssistantInfoChanged obj)
        {
            this.SetContent(null);
        }

        private void OnDataNotifyAssistantInfoArrayChanged(DataNotifyAssistantInfoArrayChanged obj)
        {
            this.SetContent(null);
        }
        #endregion

        /// <summary>
        /// ContextMenu lets this rebuild be triggered from the Unity inspector.
        /// </summary>
        [ContextMenu("SetContent")]
        protected override UIWindow SetInnerContent(object data)
        {
            var initAssistantIdList = AssistantManager.Instance.GetAllAssistantIds();
            if (initAssistantIdList.Count == 0)
            {
                // No ids are known yet, so assistant info is requested from the server;
                // OnHandleResponse rebuilds the window once the reply arrives.
                AssistantManager.Instance.AssistantGetAssisantInfo4CallBack(OnHandleResponse);
            }
            else
            {
                // Existing cells are cleared before adding, so repeated rebuilds never duplicate
                // entries.
                this.assistanceUIList.AddAfterClearAllCells(initAssistantIdList);
            }
            return this;
        }

        /// <summary>
        /// Jump parameters are ignored; a jump only rebuilds the list.
        /// </summary>
        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            this.SetContent(null);
        }

        private void OnHandleResponse(AssistantGetAssisantInfoProtoBufResponse obj)
        {
            // Rebuilds only when the reply holds assistants; on an empty reply SetInnerContent
            // would otherwise send another request each time.
            if (obj.initAssistant.Count > 0)
            {
                this.SetContent(null);
            }
        }

        /// <summary>
        /// Unlike SetInnerContent, this adds through the object pool without clearing first, and
        /// does nothing, not even a server request, when no ids are known.
        /// </summary>
        public override void RefreshContent()
        {
            var initAssistantIdList = AssistantManager.Instance.GetAllAssistantIds();
            if (initAssistantIdList.Count > 0)
            {
                this.assistanceUIList.AddByObjectPool(initAssistantIdList);
            }
        }

        public override void ClearContent()
        {
        }

        private void OnClickedBackButton()
        {
            this.Close();
        }
    }
}
