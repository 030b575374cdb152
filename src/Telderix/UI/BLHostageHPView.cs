/*
 * Draws a hostage's health bar from three child images (background, delayed bar and live bar),
 * with each bar's fill shown through its horizontal scale. Each frame, DoUpdateInternal reads the
 * bound RoleViewer's normalized HP and passes it to SetHp. When the live bar has stayed below the
 * delayed bar for more than 0.6 logic-time seconds, the delayed bar shrinks toward it. The shrink
 * step is computed once while initModify is false, and it is reused until SetHp sees the HP change
 * or the bars meet again. Nothing updates until BindingRoleViewer has been called.
 */
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;

namespace Telderix.UI
{
    /// <summary>
    /// 人质血量显示
    /// </summary>
    public class BLHostageHPView : BLHPView
    {
        public BLHostageHPView():base()
        {

        }

        //hp图片
        private Image hpImage;

        //背景图片
        private Image bgImage;

        //延时图片
        private Image mdImage;

        //最后延时图片时间
        private float lastModifyHpImageTime;

        //是否初始化延时
        private bool initModify;

        //延时图片减速
        private float modifySpeed;

        //绑定角色
        private RoleViewer bindingRoleViewer;

        /// <summary>
        /// Holds -1 until the delayed bar reaches exactly zero. InitContent and BindingRoleViewer
        /// set it back to -1.
        /// </summary>
        private float zeroTime = -1;

        protected override void Init()
        {
            this.bgImage = MonoExt.GetChildComponent<Image>(this.transform, "BG");
            this.mdImage = MonoExt.GetChildComponent<Image>(this.transform, "MD");
            this.hpImage = MonoExt.GetChildComponent<Image>(this.transform, "HP");
        }

        public override void InitContent(ElementType type)
        {
            this.zeroTime = -1;
            this.mdImage.SetNativeSize();
            this.bgImage.SetNativeSize();
            this.hpImage.SetNativeSize();
            // Both bars start full. All three images then stay hidden until the first SetHp
            // activates them.
            this.SetFillAmountThroughScale(this.mdImage, 1f);
            this.SetFillAmountThroughScale(this.hpImage, 1f);

            this.bgImage.gameObject.SetActiveEfficiently(false);
            this.mdImage.gameObject.SetActiveEfficiently(false);
            this.hpImage.gameObject.SetActiveEfficiently(false);
        }

        public override void BindingRoleViewer(RoleViewer roleViewer)
        {

            this.zeroTime = -1;
            this.SetFillAmountThroughScale(this.mdImage, 1f);
            this.SetFillAmountThroughScale(this.hpImage, 1f);
            this.bindingRoleViewer = roleViewer;

        }

        public override void SetHp(float normalizedHp)
        {
            // Read before the new value is applied, so the check below can tell whether this call
            // changed the live bar.
            float previousHp = this.hpImage.rectTransform.localScale.x;
            this.SetFillAmountThroughScale(this.hpImage, normalizedHp);
            // The background's activeSelf serves as the flag for all three images. After Hide, the
            // next SetHp (called every update while bound) shows them again.
            if (!this.bgImage.gameObject.activeSelf)
            {
                this.bgImage.gameObject.SetActiveEfficiently(true);
                this.mdImage.gameObject.SetActiveEfficiently(true);
                this.hpImage.gameObject.SetActiveEfficiently(true);
            }

            // Clearing this flag only when the live bar changes means the delayed bar's step is
            // recomputed once per change of HP.
            if (this.hpImage.rectTransform.localScale.x != previousHp)
            {
                this.initModify = false;
            }
        }

        public override bool IsEmpty()
        {
            // Tests the delayed bar, not the live bar, so the view counts as empty only once the
            // trailing bar has drained to zero.
            return this.mdImage.rectTransform.localScale.x <= 0;
        }

        public void Hide()
        {
            this.bgImage.gameObject.SetActiveEfficiently(false);
            this.mdImage.gameObject.SetActiveEfficiently(false);
            this.hpImage.gameObject.SetActiveEfficiently(false);
        }

        protected override void DoUpdateInternal(float deltaTime)
        {
            if (bindingRoleViewer!=null)
            {
                // Calls SetHiden with false while the role reports IsFreedom, and with true
                // otherwise, on every frame.
                if (this.bindingRoleViewer.role.IsFreedom())
                {
                    SetHiden(false);
                }
                else
                {
                    SetHiden(true);
                }

                this.SetHp(this.bindingRoleViewer.GetNoramlizedHp());

                if (this.hpImage.rectTransform.localScale.x < this.mdImage.rectTransform.localScale.x)
                {
                    // The 0.6-second wait is measured from the last frame on which the live bar
                    // was not below the delayed bar (see the else branch).
                    if (0.6f < LogicTime.GetCurrent().time - this.lastModifyHpImageTime)
                    {
                        if (!this.initModify)
                        {
                            // The gap is spread over about 0.1 s at the current frame time and
                            // then reused on later frames. For example, delayed 0.8, live 0.5 and
                            // deltaTime 0.02 give 0.3 / 0.1 × 0.02 = 0.06 per frame, so about five
                            // frames.
                            this.modifySpeed = (this.mdImage.rectTransform.localScale.x - this.hpImage.rectTransform.localScale.x) / 0.1f * deltaTime;
                            this.initModify = true;
                        }

                        // Mathf.Max stops the delayed bar from dropping below the live bar on the
                        // last step.
                        this.SetFillAmountThroughScale(this.mdImage, Mathf.Max(this.hpImage.rectTransform.localScale.x, this.mdImage.rectTransform.localScale.x - this.modifySpeed));
                        if(this.mdImage.rectTransform.localScale.x == 0f)
                        {
                            zeroTime = LogicTime.GetCurrent().time;
                        }
                    }
                }
                else
                {
                    // While the live bar is level with or above the delayed bar, the timer keeps
                    // restarting and the step stays uncomputed.
                    this.lastModifyHpImageTime = LogicTime.GetCurrent().time;
                    this.initModify = false;
                }
            }
        }
    }
}
