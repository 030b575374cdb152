namespace Telderix.GameGuide
{
    /// <summary>
    /// The plain trigger placed on a guided control: it offers itself whenever it is enabled,
    /// presses its parent control once a step it sourced is done, and then checks whether it is
    /// also the trigger of the next step.
    /// </summary>
    public class GuideCommonTrigger : GuideTrigger
    {
        protected virtual void Awake()
        {
            InitGuideIds();
            GameGuideManager.Instance.onGuideDone.AddListener(OnGuideDone);
        }

        protected virtual void OnDestroy()
        {
            GameGuideManager _inst = GameGuideManager.InstanceWithNotCreate;
            if (_inst != null)
            {
                _inst.onGuideDone.RemoveListener(OnGuideDone);
            }
        }

        protected virtual void OnEnable()
        {
            StartCoroutine(DelayCheckTrigger());
        }

        protected override void OnGuideDone(GuideEntity entity, UnityEngine.Transform sourceTransform)
        {
            if (sourceTransform == transform)
            {
                PostToParent();
            }
            CheckSelfIfIamNextTrigger(entity);
        }
    }
}
