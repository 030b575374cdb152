/*
 * An HP bar with background, target (MD) and current (HP) fill images, found by child name in
 * Init. SetHp and the per-frame update do nothing here, so IsEmpty reads the MD image's fill, and
 * Hide deactivates all three images.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 荣誉战Hp显示组件
    /// </summary>
    public class RzHpView : HPView
    {
        #region 属性
        private Image hpImage;//原血量
        private Image bgImage;//背景图
        private Image mdImage;//目标血量
        private float zeroTime = -1;
        private float lastModifyHpImageTime;
        private bool initModify;
        private float modifySpeed;
        #endregion

        #region 重载

        protected override void Init()
        {
            base.Init();
            bgImage = transform.GetChildComponent<Image>("BG");
            mdImage = transform.GetChildComponent<Image>("MD");
            hpImage = transform.GetChildComponent<Image>("HP");
        }

        public override void SetHp(float normalizedHp)
        {
        }

        public override bool IsEmpty()
        {
            // Emptiness follows the MD fill, not the HP fill; a fill of zero or below counts as
            // empty.
            return mdImage.fillAmount <= 0;
        }

        public void Hide()
        {
            bgImage.gameObject.SetActive(false);
            mdImage.gameObject.SetActive(false);
            hpImage.gameObject.SetActive(false);
        }
        protected override void DoUpdateInternal(float deltaTime)
        {

        }

        #endregion
    }
}
