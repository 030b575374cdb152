/*
 * Guide trigger placed under a collapsible main-window button. It reads from its trigger config
 * whether that button sits in the top or the bottom bar, and it shows that bar before a guide step
 * runs. It asks the guide manager to handle it 0.1 s after being enabled, again right away on each
 * task progress notification, and after a finished step whose next step it owns. When the finished
 * step came from this transform, it forwards the click to the parent button.
 */
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using UnityEngine;

namespace Telderix.GameGuide
{
    public class GuideMainWinCollapseButtonTrigger : GuideTrigger
    {        
        /// <summary>
        /// Set by InitGuideIds only when the config exists and its controlParams contain an '=';
        /// otherwise the serialized value stays.
        /// </summary>
        public bool isTopButton = false;

        private void Awake()
        {
            InitGuideIds();
            GameGuideManager.Instance.onGuideDone.AddListener(OnGuideDone);
            CaltariaUnityEventManager.AddListener<DataNotifyTaskProgressChanged>("OnDataNotifyTaskProgressChanged", OnDataNotifyTaskProgressChanged);
        }

        private void OnDestroy()
        {
            GameGuideManager _inst = GameGuideManager.InstanceWithNotCreate;
            if (_inst)
            {
                GameGuideManager.Instance.onGuideDone.RemoveListener(OnGuideDone);
            }
            CaltariaUnityEventManager.RemoveListener<DataNotifyTaskProgressChanged>("OnDataNotifyTaskProgressChanged", OnDataNotifyTaskProgressChanged);
        }

        private void OnEnable()
        {
            StartCoroutine(DelayCheckTrigger());
        }

        private void OnDataNotifyTaskProgressChanged(DataNotifyTaskProgressChanged obj)
        {
            CheckTrigger();
        }

        public override void InitGuideIds()
        {
            base.InitGuideIds();
            var config = TguideinfoGuidetrigger4ProtoArrayCsvHelper.GetById(triggerId);
            if (config != null)
            {
                // Only the segment after the first '=' counts: "pos=top" gives true and
                // "pos=bottom" gives false.
                var controlParams = config.controlParams.Split('=');
                if (controlParams.Length > 1)
                {
                    isTopButton = controlParams[1] == "top";
                }
            }
            else if (BLDebug.isLogEnabled) BLDebug.Log("InitGuideIds|触发器配置不存在！Id: " + triggerId);
        }

        protected override void OnGuideDone(GuideEntity entity, Transform sourceTransform)
        {
            if (sourceTransform == transform)
            {
                PostToParent();
            }
            CheckSelfIfIamNextTrigger(entity);
        }

        public override void UpdateBeforGuideRunning()
        {
            var mainWindow = CaltariaWinManager.GetWindow<MainWindow>();
            if (isTopButton)
            {
                // The top bar is shown by setting its property and the bottom bar through
                // ButtomDisplay, and each only when it is hidden.
                if (!mainWindow.IsTopShow)
                {
                    mainWindow.IsTopShow = true;
                }
            }
            else
            {
                if (!mainWindow.IsBottomShow)
                {
                    mainWindow.ButtomDisplay();
                }
            }
        }
    }
}
