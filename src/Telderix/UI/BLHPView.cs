/*
 * Base for HP bars drawn over role heads: it provides virtual hooks that do nothing here, plus two
 * fill helpers that write only when the value actually changes.
 */
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using UnityEngine;
using UnityEngine.UI;
namespace Telderix.UI
{
	public class BLHPView : HeadView
	{
		public bool forceShow;

		protected override void Init()
		{
		}

		public virtual void InitContent(ElementType type)
		{
		}

		public virtual void SetHp(float normalizedHp)
		{
		}

		public virtual void BindingRoleViewer(RoleViewer roleViewer)
		{
		}

		protected override void DoUpdateInternal(float deltaTime)
		{
		}

		protected void SetFillAmount(Image image, float value)
		{
			bool flag = image.fillAmount != value;
			if (flag)
			{
				image.fillAmount = value;
			}
		}

		/// <summary>
		/// Uses the x-scale as the fill ratio and resets the y and z scale to 1.
		/// </summary>
		protected void SetFillAmountThroughScale(Image image, float value)
		{
			bool flag = image.rectTransform.localScale.x != value;
			if (flag)
			{
				image.rectTransform.localScale = new Vector3(value, 1f, 1f);
			}
		}
	}
}
