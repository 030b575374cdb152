/*
 * Shows an NPC's health bar with a trailing delayed bar, an element icon, a restraint marker and a
 * buff bar. The bar is visible while HP is below full, while the role has a YINJI buff, or while
 * the inherited forceShow flag is set. cachedNormalizedHp keeps the last live value: on a drop,
 * the delayed bar is placed above the new value and drains at a speed sized to finish in hpcdTime;
 * on a rise, it snaps up. Once the delayed bar falls to 0.001 or below, zeroTime is set and the
 * view hides on every later frame until InitContent or BindingRoleViewer resets it.
 */
using Telderix.NewPk.Core;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// npc血量显示
    /// </summary>
    public class BLNpcHPView : BLHPView
    {
        public BLNpcHPView():base()
        {

        }

        //hp图片
        private Image hpImage;

        //背景图片
        private Image bgImage;

        //延时图片
        private Image mdImage;

        //克制图片
        private Image kzImage;

        //属性图标图片
        private Image iconImage;

        //最后延时图片时间
        private float lastModifyHpImageTime;

        //是否初始化延时
        private bool initModify;

        //延时图片减速
        private float modifySpeed;

        //pkbuffBar
        private BLPKUIBuffBar pkUIBuffBar;

        //绑定角色
        private Telderix.NewPk.View.RoleViewer bindingRoleViewer;

        //克制红色图标和绿色图标
        public Sprite lieshiSprite;
        public Sprite youshiSprite;

        private float zeroTime = -1;

        /// <summary>
        /// hpcdTime is the target drain duration in seconds, and the min/max values clamp the drain
        /// speed in scale units per second.
        /// </summary>
        private float hpcdTime = 0.6f;
        private float hpcdMinSpeed = 0.1f;
        private float hpcdMaxSpeed = 2f;

        /// <summary>
        /// Current drain speed of the delayed bar, in scale units per second.
        /// </summary>
        private float hpcdSpeed = 1f;

        /// <summary>
        /// Live bar value seen on the previous update, used to tell whether HP dropped, rose or
        /// stayed the same.
        /// </summary>
        private float cachedNormalizedHp = 1;

        protected override void Init()
        {
            this.bgImage = MonoExt.GetChildComponent<Image>(this.transform, "NpcInfoPanel/HpPanel/BG");
            this.mdImage = MonoExt.GetChildComponent<Image>(this.transform, "NpcInfoPanel/HpPanel/MD");
            this.hpImage = MonoExt.GetChildComponent<Image>(this.transform, "NpcInfoPanel/HpPanel/HP");
            this.kzImage = MonoExt.GetChildComponent<Image>(this.transform, "NpcInfoPanel/KZ");
            this.iconImage = MonoExt.GetChildComponent<Image>(this.transform, "NpcInfoPanel/TypeIcon");
            this.pkUIBuffBar = this.GetComponentInChildren<BLPKUIBuffBar>(true);
        }

        public override void InitContent(ElementType type)
        {
            this.zeroTime = -1;
            if (type == ElementType.All)
            {
                this.iconImage.enabled = false;
            }
            else
            {
                this.iconImage.enabled = true;
                this.iconImage.sprite = UIMappings.ElementTypeToIcon2(type);
            }
            // Resets both bars and the cached value to full, so the first frame sees no change and
            // starts no drain.
            this.SetFillAmountThroughScale(this.mdImage, 1f);
            this.SetFillAmountThroughScale(this.hpImage, 1f);
            this.cachedNormalizedHp = 1;
        }

        public override void BindingRoleViewer(Telderix.NewPk.View.RoleViewer roleViewer)
        {
            // Clears forceShow on every rebind. Unlike the mech view, this hands the buff bar to
            // whichever role is bound, without an ownership check.
            this.forceShow = false;
            this.zeroTime = -1;
            this.SetFillAmountThroughScale(this.mdImage, 1f);
            this.SetFillAmountThroughScale(this.hpImage, 1f);
            this.cachedNormalizedHp = 1;
            this.bindingRoleViewer = roleViewer;
            roleViewer.hpBuffBar = this.pkUIBuffBar;
            this.pkUIBuffBar.OnRoleBufferChanged(roleViewer);
        }

        public override void SetHp(float normalizedHp)
        {
            this.SetFillAmountThroughScale(this.hpImage, normalizedHp);
            if (!this.bgImage.gameObject.activeSelf)
            {
                this.bgImage.gameObject.SetActive(true);
                this.mdImage.gameObject.SetActive(true);
                this.hpImage.gameObject.SetActive(true);
                this.iconImage.gameObject.SetActive(true);
            }

            // Cleared on every call. The per-frame path here drains using hpcdSpeed instead.
            this.initModify = false;
        }

        public override bool IsEmpty()
        {
            return this.mdImage.rectTransform.localScale.x <= 0;
        }

        private bool HasYinji()
        {
            // Linear scan of the role's buff list that stops at the first YINJI buff.
            var bufList = bindingRoleViewer.role.GetBufList();
            for (int i = 0; i < bufList.Count; i++)
            {
                if (bufList[i].GetBLSkillBuffType() == BLSkillBuffType.BUFFTYPE_YINJI)
                {
                    return true;
                }
            }

            return false;
        }  

        protected override void DoUpdateInternal(float deltaTime)
        {
            if (bindingRoleViewer!=null)
            {
                //满血时不显示
                var needHpBar = bindingRoleViewer.GetNoramlizedHp() < 1f  || HasYinji();

                // After zeroTime has been set, this returns early on every later frame, so SetHp,
                // the buff bar and the drain all stop.
                if (zeroTime > 0f || (!forceShow && !needHpBar))
                {
                    SetHiden(true);
                    return;
                }
                else
                {
                    SetHiden(false);
                }

                // Runs only on frames where the bar is visible, so hidden frames leave the bars as
                // they were.
                this.SetHp(this.bindingRoleViewer.GetNoramlizedHp());
                
                this.pkUIBuffBar.OnUpdate(deltaTime);

                
                //设置属性克制
                if (this.bindingRoleViewer.GetRestraint() == 1f)
                {
                    //无克制关系显示
                    this.kzImage.enabled = false;
                }
                else if (this.bindingRoleViewer.GetRestraint() > 1f)
                {
                    // A restraint above 1 gets youshiSprite and one below 1 gets lieshiSprite.
                    // Exactly 1 disables the marker.
                    this.kzImage.enabled = true;
                    this.kzImage.sprite = this.youshiSprite;
                }
                else
                {
                    this.kzImage.enabled = true;
                    this.kzImage.sprite = this.lieshiSprite;
                }

                // Exact float comparison against last frame's live value. Any change, however
                // small, takes one of the branches below.
                if (this.hpImage.rectTransform.localScale.x != cachedNormalizedHp)
                {
                    if (cachedNormalizedHp < this.hpImage.rectTransform.localScale.x)
                    {
                        cachedNormalizedHp = this.hpImage.rectTransform.localScale.x;
                        this.SetFillAmountThroughScale(this.mdImage, cachedNormalizedHp);
                        // The delayed bar now equals the live bar, so the drain speed is zero
                        // until the next drop.
                        hpcdSpeed = 0f;
                    }
                    else
                    {
                        // The delayed bar is set to at least 0.02 above the new value, replacing
                        // any higher value it still held. For example, a drop from 0.8 to 0.5
                        // gives 0.8 and a speed of 0.3 / 0.6 = 0.5 per second. A drop from 0.51 to
                        // 0.5 gives 0.52 and a speed of 0.033, which is clamped up to 0.1.
                        this.SetFillAmountThroughScale(this.mdImage, this.hpImage.rectTransform.localScale.x 
                                                                     + Mathf.Max(cachedNormalizedHp - this.hpImage.rectTransform.localScale.x, 0.02f));
                        cachedNormalizedHp = this.hpImage.rectTransform.localScale.x;
                        hpcdSpeed = Mathf.Clamp((this.mdImage.rectTransform.localScale.x - cachedNormalizedHp) / hpcdTime, hpcdMinSpeed, hpcdMaxSpeed) ;
                    }
                }
                else
                {
                    // With no HP change, the delayed bar moves down by speed × deltaTime but never
                    // below the live bar.
                    this.SetFillAmountThroughScale(this.mdImage, 
                        Mathf.Max(this.hpImage.rectTransform.localScale.x, 
                            this.mdImage.rectTransform.localScale.x - hpcdSpeed * deltaTime));
                    // Uses a 0.001 threshold rather than exact zero. Once it is reached, the check
                    // at the top of the update hides the view from the next frame on.
                    if (this.mdImage.rectTransform.localScale.x <= 0.001f)
                    {
                        zeroTime = LogicTime.GetCurrent().time;
                    }

                }
            }
        }

    }

}
