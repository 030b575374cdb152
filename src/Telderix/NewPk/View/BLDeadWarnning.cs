using UnityEngine;
using UnityEngine.UI;
using Telderix.NewPk.Core;

namespace Telderix.NewPk.View
{
	/// <summary>
	/// The red screen edge that pulses while the current role's health is at or below
	/// deadwarn_warnLine. The pulse period runs from deadwarn_maxPeriod at the warn line down to
	/// deadwarn_minPeriod near death; above the line the warning is hidden.
	/// </summary>
	public class BLDeadWarnning : MonoBehaviour
	{
		private Graphic[] graphics;

		private float phase;

		void Awake()
		{
			graphics = GetComponentsInChildren<Graphic>(true);
		}

		public void OnUpdate(float deltaTime, float normalizedHp)
		{
			UIBB uiSet = ConfigData.GetInstance().uiSet;
			if (normalizedHp <= 0f || uiSet.deadwarn_warnLine < normalizedHp)
			{
				if (gameObject.activeSelf)
				{
					gameObject.SetActive(false);
				}
				phase = 0f;
				return;
			}
			if (!gameObject.activeSelf)
			{
				gameObject.SetActive(true);
			}

			float t = uiSet.deadwarn_warnLine <= 0f ? 0f : normalizedHp / uiSet.deadwarn_warnLine;
			float period = Mathf.Lerp(uiSet.deadwarn_minPeriod, uiSet.deadwarn_maxPeriod, t);
			if (0f < period)
			{
				phase = (phase + deltaTime / period) % 1f;
			}
			// Alpha rises and falls once per period: 0 -> 1 -> 0.
			float alpha = 1f - Mathf.Abs(phase * 2f - 1f);
			if (graphics == null)
			{
				graphics = GetComponentsInChildren<Graphic>(true);
			}
			for (int i = 0; i < graphics.Length; i++)
			{
				Color color = graphics[i].color;
				color.a = alpha;
				graphics[i].color = color;
			}
		}
	}
}
