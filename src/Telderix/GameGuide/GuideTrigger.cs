/*
 * Base of the guide triggers: each subclass sits on a child of a clickable UI element and holds a
 * trigger id plus the guide steps the manager returns for it. Subclasses decide when to call
 * CheckTrigger, usually through the 0.1 s DelayCheckTrigger coroutine, and the manager decides
 * whether a step starts there. On a guide-done event, a subclass can simulate a click on the
 * parent and schedule its own check when it owns the next step.
 */
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.GameGuide
{
    public abstract class GuideTrigger : MonoBehaviour
    {
        protected const float delayTime = 0.1f;
        public int triggerId;
        /// <summary>
        /// Empty until InitGuideIds replaces it with the manager's list for the current triggerId,
        /// so InitGuideIds must run again whenever triggerId changes.
        /// </summary>
        protected List<GuideEntity> guideIds = new List<GuideEntity>();

        public List<GuideEntity> GuideEntities
        {
            get
            {
                return guideIds;
            }
        }

        public virtual void InitGuideIds()
        {
            guideIds = GameGuideManager.Instance.GetTriggerGuides(triggerId);
        }

        protected bool IsContain(GuideEntity entity)
        {
            for (int i = 0; i < guideIds.Count; i++)
            {
                var id = guideIds[i];
                if (id.Equals(entity))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Hook that subclasses override to prepare their target, such as showing it; it is empty
        /// here.
        /// </summary>
        public virtual void UpdateBeforGuideRunning()
        {

        }

        protected virtual IEnumerator DelayCheckTrigger()
        {
            yield return new WaitForSeconds(delayTime);
            CheckTrigger();
        }


        protected virtual void CheckTrigger()
        {
            GameGuideManager.Instance.HandleTriggerPoint(this);
        }

        // 引导时，模拟调用父元素的OnClick方法
        protected virtual void PostToParent()
        {
            // Every component on the parent is examined, so more than one handler can fire.
            // ButtonSimple and ButtonRepeat are invoked when the parent has no Image or its Image
            // is a raycast target. A Button is invoked only when interactable, and a Toggle is
            // switched on instead of clicked.
            var target = transform.parent;
            var comps = target.GetComponents<Component>();
            foreach (var comp in comps)
            {
                if (comp is ButtonSimple)
                {
                    var image = target.GetComponent<UnityEngine.UI.Image>();
                    if (image != null && image.raycastTarget)
                    {
                        ((ButtonSimple)comp).onClick.Invoke();
                    }
                    else if (image == null)
                    {
                        ((ButtonSimple)comp).onClick.Invoke();
                    }
                }
                else if (comp is Button)
                {
                    if (((Button)comp).IsInteractable()) ((Button)comp).onClick.Invoke();
                }
                else if (comp is Toggle)
                {
                    if (((Toggle)comp).IsInteractable()) ((Toggle)comp).isOn = true;
                }
                if (comp is ButtonRepeat)
                {
                    var image = target.GetComponent<UnityEngine.UI.Image>();
                    if (image != null && image.raycastTarget)
                    {
                        ((ButtonRepeat)comp).onClick.Invoke();
                    }
                    else if (image == null)
                    {
                        ((ButtonRepeat)comp).onClick.Invoke();
                    }
                }
            }
        }

        /// <summary>
        /// Example: a finished step 3 of guide 12 looks for step 4 of guide 12 in this trigger's
        /// list. The check is scheduled only if that step exists, the parent is active in the
        /// hierarchy, and the guide's progress allows step 4 to start.
        /// </summary>
        protected virtual void CheckSelfIfIamNextTrigger(GuideEntity entity)
        {
            // 被触发，处理在这里
            if (entity != null)
            {
                // 有下一步， 切下一步的状态是在等待状态， 开始下一步的逻辑。
                GuideEntity entity2 = GuideEntities.Find(e =>
                {
                    return e.guideId == entity.guideId && entity.stepId + 1 == e.stepId;
                });

                if (!entity2.IsNullOrEmptyGuide() && transform.parent.gameObject.activeInHierarchy)
                {
                    GuideProcessEntity entity3 = GameGuideManager.Instance.GetGuideProceesEntity(entity2.guideId);
                    if (GameGuideExtension.CanStartGuideStep(entity3, entity2.stepId))
                    {
                        StartCoroutine(DelayCheckTrigger());
                    }
                }
            }
        }

        protected abstract void OnGuideDone(GuideEntity entity, Transform sourceTransform);
    }
}
