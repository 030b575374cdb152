/*
 * Guide trigger on an item inside a mecha selector cell, whose trigger id is not fixed. 0.1 s
 * after being enabled, it finds the cell's mecha in the mecha window's display list and uses 19
 * plus that list position as its id. It then asks the guide manager to handle it only for ids 19
 * to 23, which are the first five entries. After a finished step from this transform it may
 * forward a click to the parent, and it checks whether the next step of that guide is one of its
 * own.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using System.Collections;
using System.Collections.Generic;
using Telderix.UI;

namespace Telderix.GameGuide
{
    public class GuideMechaChooseTrigger : GuideTrigger
    {
        private const int baseTriggerId = 19;

        /// <summary>
        /// This accepts offsets 0 to 4 from GetIndexOffset. A mecha missing from the list gives -1,
        /// which makes id 18, so no check is made.
        /// </summary>
        private bool IsValidMechaSelectionTriggerId => triggerId >= baseTriggerId && triggerId <= 23;

        private MechaSelectorCell parentTran;

        public void SetTriggerId(int id)
        {
            triggerId = id;
            InitGuideIds();
        }

        void Awake()
        {
            GameGuideManager.Instance.onGuideDone.AddListener(OnGuideDone);
            parentTran = GetComponentInParent<MechaSelectorCell>();
        }

        void OnDestroy()
        {
            GameGuideManager _inst = GameGuideManager.InstanceWithNotCreate;
            if (_inst)
            {
                GameGuideManager.Instance.onGuideDone.RemoveListener(OnGuideDone);
            }
        }

        protected override void OnGuideDone(GuideEntity entity, UnityEngine.Transform sourceTransform)
        {
            if (sourceTransform == transform)
            {
                // The click is forwarded only when the sibling image named "AddtionalState" exists
                // and is disabled.
                var img = MonoExt.GetChildComponent<UnityEngine.UI.Image>(transform.parent, "AddtionalState");
                if (img != null && !img.enabled)
                {
                    PostToParent();
                }
            }
            CheckSelfIfIamNextTrigger(entity);
        }

        private void OnEnable()
        {
            StartCoroutine(DelayCheckTrigger());
        }

        protected override IEnumerator DelayCheckTrigger()
        {
            yield return new UnityEngine.WaitForSeconds(delayTime);
            int offset = GetIndexOffset();
            int realId = offset + baseTriggerId;
            SetTriggerId(realId);
            if (IsValidMechaSelectionTriggerId) CheckTrigger();
        }

        private int GetIndexOffset()
        {
            var mechaList = CaltariaWinManager.GetWindow<MechaShowWindow>().GetDispalyList();
            var selfMecha = parentTran.mecha;
            // A cell with no mecha is matched as id 0.
            int selfMechaId = selfMecha != null ? selfMecha.mechaId : 0;
            for (int i = 0; i < mechaList.Count; i++)
            {
                if (mechaList[i].mechaId == selfMechaId)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
