/*
 * Guide trigger inside a task cell. It asks the guide manager to handle it 0.1 s after being
 * enabled and again 0.1 s after each task progress notification, and it exposes the id of the task
 * its cell shows. When a finished step came from this transform it forwards the click to the
 * parent, but it does not look for a following step itself.
 */
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;

namespace Telderix.GameGuide
{
    public class GuideTaskTrigger : GuideTrigger
    {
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

        /// <summary>
        /// Returns -1 when this component is destroyed or when no usable cell is found above it.
        /// </summary>
        public int GetCellTaskId()
        {
            // Unity's overloaded equality makes a destroyed component compare equal to null.
            if (this == null)
            {
                return -1;
            }
            BaseTaskCell taskCell = GetComponentInParent<BaseTaskCell>();
            if (taskCell != null)
            {
                return taskCell.task.id;
            }

            // A BaseTaskCell wins (its task is a struct, always set). SimpleTaskCell is tried only
            // after that, and only a positive id counts.
            SimpleTaskCell simpleTaskCell = GetComponentInParent<SimpleTaskCell>();
            if (simpleTaskCell != null && simpleTaskCell.taskEntity.id > 0)
            {
                return simpleTaskCell.taskEntity.id;
            }

            return -1;
        }

        private void OnDataNotifyTaskProgressChanged(DataNotifyTaskProgressChanged obj)
        {
            // The notification can arrive after the component is destroyed or while its object is
            // inactive, and Unity cannot start a coroutine then.
            if (this == null || !gameObject.activeInHierarchy)
            {
                return;
            }
            StartCoroutine(DelayCheckTrigger());
        }

        protected override void OnGuideDone(GuideEntity entity, UnityEngine.Transform sourceTransform)
        {
            if (sourceTransform == transform)
            {
                PostToParent();
            }
        }
    }
}
