/*
 * Init runs the base setup first, then looks up the background, delayed, live, restraint, dissolve
 * and element icon images under PowerLayout. SetHp, DoUpdateInternal and ShowCall have empty
 * bodies, so nothing in this class changes those images after lookup. IsEmpty reads the live
 * image's fillAmount rather than its scale.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class JyHPView : HPView
    {
        //背景图片
        private Image bgImage;
        //延时图片
        private Image mdImage;
        //hp图片
        private Image hpImage;
        //属性图标图片
        private Image iconImage;
        //克制图片
        private Image kzImage;

        //灰飞烟灭的UI
        private RectTransform hdTransform;
        //灰飞烟灭的图片
        private Image hdImage;

        //最后延时图片时间
        private float lastModifyHpImageTime;
        //是否初始化延时
        private bool initModify;
        //延时图片减速
        private float modifySpeed;

        //克制红色图标和绿色图标
        public Sprite lieshiSprite;
        public Sprite youshiSprite;


        protected override void Init()
        {
            // The base Init runs before the child lookups below.
            base.Init();

            this.bgImage = MonoExt.GetChildComponent<Image>(this.transform, "PowerLayout/BG");
            this.mdImage = MonoExt.GetChildComponent<Image>(this.transform, "PowerLayout/MD");
            this.hpImage = MonoExt.GetChildComponent<Image>(this.transform, "PowerLayout/HP");
            this.kzImage = MonoExt.GetChildComponent<Image>(this.transform, "PowerLayout/KZ");

            this.hdTransform = MonoExt.GetChildComponent<RectTransform>(this.transform, "PowerLayout/HD");
            this.hdImage = MonoExt.GetChildComponent<Image>(this.transform, "PowerLayout/HD/HD");

            this.iconImage = MonoExt.GetChildComponent<Image>(this.transform, "PowerLayout/TypeIcon");
        }

        public override void SetHp(float normalizedHp)
        {
        }

        public override bool IsEmpty()
        {
            // True at a fill of zero or less. Since SetHp writes nothing here, the result depends
            // on the image's fill as set elsewhere.
            return this.hpImage.fillAmount <= 0f;
        }

        protected override void DoUpdateInternal(float deltaTime)
        {

        }

        public void ShowCall()
        {

        }

    }
}
