/*
 * Shows a buff ball's HP as a bar plus a number, using the images' x-scale instead of their fill
 * amount. A trailing image follows the HP image down after a delay. InitContent(long) sets the
 * shown value and fills both bars. BindingRoleViewer resets the bar and attaches the role, whose
 * normalized HP and current value DoUpdateInternal reads each frame.
 */
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using UnityEngine;
using UnityEngine.UI;
namespace Telderix.UI
{
	public class BLBuffBallHpView : BLHPView
	{
		private Image hpImage;

		private Image bgImage;

		private Image mdImage;

		private float lastModifyHpImageTime;

		private bool initModify;

		private float modifySpeed;

		private Text number;

		private RoleViewer bindingRoleViewer;

		private float zeroTime = -1f;

		protected override void Init()
		{
			this.bgImage = base.transform.GetChildComponent<Image>("HpPanel/BG");
			this.mdImage = base.transform.GetChildComponent<Image>("HpPanel/MD");
			this.hpImage = base.transform.GetChildComponent<Image>("HpPanel/HP");
			this.number = base.transform.GetChildComponent<Text>("HpPanel/Num");
		}

		/// <summary>
		/// The element-type overload is left empty; this view is set up through the long overload
		/// instead.
		/// </summary>
		public override void InitContent(ElementType type)
		{
		}

		public void InitContent(long maxHp)
		{
			this.number.text = string.Empty + maxHp;
			this.zeroTime = -1f;
			base.SetFillAmountThroughScale(this.mdImage, 1f);
			base.SetFillAmountThroughScale(this.hpImage, 1f);
		}

		public override void BindingRoleViewer(RoleViewer roleViewer)
		{
			this.forceShow = false;
			this.zeroTime = -1f;
			base.SetFillAmountThroughScale(this.mdImage, 1f);
			base.SetFillAmountThroughScale(this.hpImage, 1f);
			this.bindingRoleViewer = roleViewer;
		}

		public void SetHp(float normalizedHp, long hp)
		{
			// The comparison is made before the write, so only a real change resets initModify and
			// forces the drain step to be recomputed.
			bool hpChanged = this.hpImage.transform.localScale.x != normalizedHp;
			base.SetFillAmountThroughScale(this.hpImage, normalizedHp);
			this.number.text = string.Empty + hp;
			bool activeSelf = this.bgImage.gameObject.activeSelf;
			if (!activeSelf)
			{
				this.bgImage.gameObject.SetActiveEfficiently(true);
				this.mdImage.gameObject.SetActiveEfficiently(true);
				this.hpImage.gameObject.SetActiveEfficiently(true);
			}
			if (hpChanged)
			{
				this.initModify = false;
			}
		}

		public override bool IsEmpty()
		{
			// This never reports empty, so the manager's IsEmpty check never discards it.
			return false;
		}

		protected override void DoUpdateInternal(float deltaTime)
		{
			bool flag = this.bindingRoleViewer != null;
			if (flag)
			{
				base.SetHiden(false);
				this.SetHp(this.bindingRoleViewer.GetNoramlizedHp(), this.bindingRoleViewer.role.hpValue.crtValue);
				// While the HP scale is below the trailing scale, the trailing bar waits until 0.6
				// s of LogicTime have passed since the last frame it was caught up, and then it
				// shrinks.
				if (this.hpImage.transform.localScale.x < this.mdImage.transform.localScale.x)
				{
					bool flag2 = 0.6f < LogicTime.GetCurrent().time - this.lastModifyHpImageTime;
					if (flag2)
					{
						bool flag3 = !this.initModify;
						if (flag3)
						{
							// The per-frame step is fixed on the first drain frame as gap / 0.1 *
							// deltaTime, which closes the gap in about 0.1 s at that frame rate.
							// Example: a gap of 0.3 with deltaTime 0.02 gives 0.06 per frame, five
							// frames.
							this.modifySpeed = (this.mdImage.transform.localScale.x - this.hpImage.transform.localScale.x) / 0.1f * deltaTime;
							this.initModify = true;
						}
						float num = Mathf.Max(this.hpImage.transform.localScale.x, this.mdImage.transform.localScale.x - this.modifySpeed);
						bool flag4 = num != this.mdImage.transform.localScale.x;
						if (flag4)
						{
							base.SetFillAmountThroughScale(this.mdImage, num);
						}
						// Records the LogicTime at which the trailing bar reaches about zero;
						// InitContent and BindingRoleViewer reset it to -1.
						bool flag5 = this.mdImage.transform.localScale.x <= 0.001f;
						if (flag5)
						{
							this.zeroTime = LogicTime.GetCurrent().time;
						}
					}
				}
				else
				{
					// Once caught up, the delay clock restarts and a new step will be computed on
					// the next drop.
					this.lastModifyHpImageTime = LogicTime.GetCurrent().time;
					this.initModify = false;
				}
			}
		}
	}
}
