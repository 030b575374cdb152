/*
 * Empty head view base: SetHp and the per-frame update do nothing unless a subclass overrides
 * them.
 */
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;
namespace Telderix.UI
{
	public class HPView : HeadView
	{
		protected override void Init()
		{
			base.Init();
		}

		public virtual void SetHp(float normalizedHp)
		{
		}

		protected override void DoUpdateInternal(float deltaTime)
		{
		}
	}
}
