/*
 * A health-pack view with background, target (MD), current (HP), deducted (KZ) and type icon
 * images, found by child name in Init. SetHp does nothing, and IsEmpty reads the MD fill. The
 * per-frame update only clears initModify. The debug text and the two sprites are public fields
 * meant to be set from outside.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 血包显示组件
    /// </summary>
    public class XgHPView : HPView
    {
        #region 属性
        private Image hpImage;//原血量
        private Image bgImage;//背景图
        private Image mdImage;//目标血量
        private Image kzImage;//扣掉的血量
        private Image iconImage;//类型图

        private float lastModifyHpImageTime;
        private bool initModify;
        private float modifySpeed;

        public Text debug;

        public Sprite lieshiSprite;
        public Sprite youshiSprite;

        private float zeroTime = -1;
        #endregion

        #region 重载

        protected override void Init()
        {
            base.Init();
            bgImage = transform.GetChildComponent<Image>("BG");
            mdImage = transform.GetChildComponent<Image>("MD");
            hpImage = transform.GetChildComponent<Image>("HP");
            kzImage = transform.GetChildComponent<Image>("KZ");
            iconImage = transform.GetChildComponent<Image>("TypeIcon");
        }

        public override void SetHp(float normalizedHp)
        {
        }

        public override bool IsEmpty()
        {
            return mdImage.fillAmount <= 0;
        }

        protected override void DoUpdateInternal(float deltaTime)
        {
            // initModify is kept only while the HP fill is below the MD fill, for example 0.4
            // against 0.6. At 0.6 against 0.6, or when HP is higher, it resets to false.
            if (!(hpImage.fillAmount < mdImage.fillAmount))
            {
                initModify = false;
            }
        }

        #endregion
    }
}
