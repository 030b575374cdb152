/*
 * Draws a large HP bar for a bound role: an HP fill, a trailing fill behind it that drains toward
 * the HP value, an optional shield fill, an element icon and a restraint marker. InitContent
 * resets and hides these parts. BindingRoleViewer attaches the role and hands it the child buff
 * bar. Each DoUpdateInternal frame then pulls normalized HP, shield and restraint from the role,
 * and the first SetHp call reveals the hidden parts.
 */
using Telderix.Common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.UI;
namespace Telderix.UI
{
	public class BLBigMonsterHPView : BLHPView
	{
		private Image bgImage;

		private Image mdImage;

		private Image hpImage;

		private Image iconImage;

		private Image kzImage;

		private RectTransform hdTransform;

		private Image hdImage;

		private float hpcdTime = 0.6f;

		private float hpcdMinSpeed = 0.1f;

		private float hpcdMaxSpeed = 0.6f;

		private float hpcdSpeed = 1f;

		private float cachedNormalizedHp = 1f;

		private float lastModifyHpImageTime;

		private bool initModify;

		private float modifySpeed;

		private BLPKUIBuffBar pkUIBuffBar;

		public Sprite lieshiSprite;

		public Sprite youshiSprite;

		private RoleViewer bindingRoleViewer;

		protected override void Init()
		{
			base.Init();
			this.bgImage = base.transform.GetChildComponent<Image>("PowerLayout/BG");
			this.mdImage = base.transform.GetChildComponent<Image>("PowerLayout/MD");
			this.hpImage = base.transform.GetChildComponent<Image>("PowerLayout/HP");
			this.kzImage = base.transform.GetChildComponent<Image>("PowerLayout/KZ");
			this.hdTransform = base.transform.GetChildComponent<RectTransform>("PowerLayout/HD");
			this.hdImage = base.transform.GetChildComponent<Image>("PowerLayout/HD/HD");
			this.iconImage = base.transform.GetChildComponent<Image>("PowerLayout/TypeIcon");
		}

		public override void InitContent(ElementType type)
		{
			// Passing true includes inactive children, so the buff bar is found even while it is
			// hidden.
			this.pkUIBuffBar = base.GetComponentInChildren<BLPKUIBuffBar>(true);
			// ElementType.All gets no type icon; any other type is mapped to a sprite through
			// UIMappings.
			bool flag = type == ElementType.All;
			if (flag)
			{
				this.iconImage.enabled = false;
			}
			else
			{
				this.iconImage.enabled = true;
				this.iconImage.sprite = UIMappings.ElementTypeToIcon2(type);
			}
			// Native size is applied and the fills are reset to full; the parts then stay hidden
			// until the first SetHp.
			this.mdImage.SetNativeSize();
			this.bgImage.SetNativeSize();
			this.hpImage.SetNativeSize();
			this.SetFillAmount(this.mdImage, 1f);
			this.SetFillAmount(this.hpImage, 1f);
			this.cachedNormalizedHp = 1f;
			this.bgImage.gameObject.SetActiveEfficiently(false);
			this.mdImage.gameObject.SetActiveEfficiently(false);
			this.hpImage.gameObject.SetActiveEfficiently(false);
			this.iconImage.gameObject.SetActiveEfficiently(false);
			this.hdTransform.gameObject.SetActiveEfficiently(false);
		}

		public override void BindingRoleViewer(RoleViewer roleViewer)
		{
			// Both fills and the cached value restart at 1, so a reused bar does not begin with a
			// trailing drain left over from the previous role.
			this.SetFillAmount(this.mdImage, 1f);
			this.SetFillAmount(this.hpImage, 1f);
			this.cachedNormalizedHp = 1f;
			this.bindingRoleViewer = roleViewer;
			// The role keeps a reference to this bar's buff bar, and the buff bar is refreshed at
			// once with the role's current buffs.
			roleViewer.hpBuffBar = this.pkUIBuffBar;
			this.pkUIBuffBar.OnRoleBufferChanged(roleViewer);
		}

		public override void SetHp(float normalizedHp)
		{
			this.SetFillAmount(this.hpImage, normalizedHp);
			// Visibility is keyed off the background object. The first call after InitContent
			// turns on all parts, and turns on the shield only if the role has one at that moment;
			// later calls only update the fill.
			bool activeSelf = this.bgImage.gameObject.activeSelf;
			if (!activeSelf)
			{
				this.bgImage.gameObject.SetActiveEfficiently(true);
				this.mdImage.gameObject.SetActiveEfficiently(true);
				this.hpImage.gameObject.SetActiveEfficiently(true);
				this.iconImage.gameObject.SetActiveEfficiently(true);
				bool flag = this.bindingRoleViewer.IsShieldAvailable();
				if (flag)
				{
					this.hdTransform.gameObject.SetActiveEfficiently(true);
				}
			}
			this.initModify = false;
		}

		public override bool IsEmpty()
		{
			// An empty HP fill lets the manager's custom-time driver discard this view.
			return this.hpImage.fillAmount <= 0f;
		}

		protected override void DoUpdateInternal(float deltaTime)
		{
			bool flag = this.bindingRoleViewer != null;
			if (flag)
			{
				// SetHp runs every frame here, so the bar follows the role's current HP without a
				// separate change event.
				base.SetHiden(false);
				this.SetHp(this.bindingRoleViewer.GetNoramlizedHp());
				bool activeSelf = this.hpImage.gameObject.activeSelf;
				if (activeSelf)
				{
					this.pkUIBuffBar.OnUpdate(deltaTime);
				}
				bool activeSelf2 = this.bgImage.gameObject.activeSelf;
				if (activeSelf2)
				{
					// A restraint of exactly 1 hides the marker, above 1 shows youshiSprite, and
					// below 1 shows lieshiSprite; the marker is hidden while the background is not
					// shown.
					bool flag2 = this.bindingRoleViewer.GetRestraint() == 1f;
					if (flag2)
					{
						this.kzImage.enabled = false;
					}
					else
					{
						bool flag3 = this.bindingRoleViewer.GetRestraint() > 1f;
						if (flag3)
						{
							this.kzImage.enabled = true;
							this.kzImage.sprite = this.youshiSprite;
						}
						else
						{
							this.kzImage.enabled = true;
							this.kzImage.sprite = this.lieshiSprite;
						}
					}
				}
				else
				{
					this.kzImage.enabled = false;
				}
				bool flag4 = this.bindingRoleViewer.IsShieldAvailable();
				if (flag4)
				{
					this.SetFillAmount(this.hdImage, this.bindingRoleViewer.GetNormalizedHD());
				}
				// cachedNormalizedHp holds last frame's HP. On a rise the trailing bar snaps to
				// the new HP and stops. On a drop it restarts at HP plus the lost amount, at least
				// 0.02, with a speed of that gap over hpcdTime clamped to 0.1..0.6 per second.
				// Example: a fall from 0.8 to 0.5 leaves a 0.3 gap, speed 0.5, so it drains in 0.6
				// s. A 0.01 drop shows a 0.02 gap at 0.1, which takes 0.2 s.
				bool flag5 = this.hpImage.fillAmount != this.cachedNormalizedHp;
				if (flag5)
				{
					bool flag6 = this.cachedNormalizedHp < this.hpImage.fillAmount;
					if (flag6)
					{
						this.cachedNormalizedHp = this.hpImage.fillAmount;
						this.SetFillAmount(this.mdImage, this.cachedNormalizedHp);
						this.hpcdSpeed = 0f;
					}
					else
					{
						// The restart is based on the previous HP rather than the current trailing
						// value, so a hit during a drain moves the trailing bar down to the last
						// HP.
						this.SetFillAmount(this.mdImage, this.hpImage.fillAmount + Mathf.Max(this.cachedNormalizedHp - this.hpImage.fillAmount, 0.02f));
						this.cachedNormalizedHp = this.hpImage.fillAmount;
						this.hpcdSpeed = Mathf.Clamp((this.mdImage.fillAmount - this.cachedNormalizedHp) / this.hpcdTime, this.hpcdMinSpeed, this.hpcdMaxSpeed);
					}
				}
				else
				{
					// While HP is unchanged, the trailing bar drains at hpcdSpeed but never drops
					// below the HP fill.
					this.SetFillAmount(this.mdImage, Mathf.Max(this.hpImage.fillAmount, this.mdImage.fillAmount - this.hpcdSpeed * deltaTime));
				}
			}
		}
	}
}
