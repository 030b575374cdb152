/*
 * Guide trigger inside a mine area cell that should fire for one area only. Its config names that
 * area after '=' in controlParams. 0.1 s after being enabled, it asks the guide manager to handle
 * it if the parent cell shows that area; otherwise it removes itself. Before a step runs it has
 * the cell show itself. After a finished step from this transform it forwards a click to the
 * parent and looks among its own guide steps for the next one.
 */
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.GameGuide
{
    public class GuideMineAreaCellOnlyTrigger : GuideTrigger
    {
        /// <summary>
        /// This stays 0 when the config is missing or has no '='.
        /// </summary>
        private int triggerMineAreaId;
        private MineAreaCell mineAreaCell;

        /// <summary>
        /// Re-reads both the guide list and the mine area id from the config of the new id.
        /// </summary>
        public void SetTriggerId(int id)
        {
            triggerId = id;
            InitGuideIds();
        }

        void Awake()
        {
            InitGuideIds();
            GameGuideManager.Instance.onGuideDone.AddListener(OnGuideDone);
            mineAreaCell = GetComponentInParent<MineAreaCell>();
        }

        void OnDestroy()
        {
            GameGuideManager _inst = GameGuideManager.InstanceWithNotCreate;
            if (_inst)
            {
                GameGuideManager.Instance.onGuideDone.RemoveListener(OnGuideDone);
            }
        }

        public override void InitGuideIds()
        {
            base.InitGuideIds();
            var config = TguideinfoGuidetrigger4ProtoArrayCsvHelper.GetById(triggerId);
            if (config != null)
            {
                var controlParams = config.controlParams.Split('=');
                if (controlParams.Length > 1)
                {
                    // For example, controlParams "area=7" gives 7.
                    triggerMineAreaId = StringUtil.ToInteger(controlParams[1]);
                }
            }
            else if (BLDebug.isLogEnabled) BLDebug.Log("InitGuideIds|触发器配置不存在！Id: " + triggerId);
        }

        protected override void OnGuideDone(GuideEntity entity, UnityEngine.Transform sourceTransform)
        {
            if (sourceTransform == transform)
            {
                PostToParent();
            }
            CheckSelfIfIamNextTrigger(entity);
        }

        private void OnEnable()
        {
            StartCoroutine(DelayCheckTrigger());
        }

        protected override IEnumerator DelayCheckTrigger()
        {
            yield return new WaitForSeconds(delayTime);
            if (mineAreaCell)
            {
                if (mineAreaCell.GetMineAreaId() == triggerMineAreaId)
                {
                    CheckTrigger();
                }
                else
                {
                    // This destroys only this component, not the cell's GameObject, and its
                    // OnDestroy then drops the guide-done listener.
                    Destroy(this);
                }

            }
            else
            {
                Destroy(this);
            }
        }

        /// <summary>
        /// The context menu lets this preparation be run by hand from the inspector.
        /// </summary>
        [ContextMenu("UpdateBeforGuideRunning")]
        public override void UpdateBeforGuideRunning()
        {
            if (mineAreaCell)
            {
                mineAreaCell.ShowMyself();
            }
        }
    }
}
