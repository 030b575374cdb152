using System;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.NewPk.View
{
	/// <summary>
	/// The "3, 2, 1" before a fight starts. Show makes it visible at 3; each OnUpdate second counts
	/// one down (the owner steps it, on real time, while it is visible). After the last second the
	/// object hides itself and onComplete runs once. Each number is a child named after it ("3",
	/// "2", "1") when the layout has them, and the Text on this object, if any, shows it too.
	/// </summary>
	public class BLFightCountDown : MonoBehaviour
	{
		public int startCount = 3;

		private Action onComplete;

		private float timer;

		private int shownCount;

		public void Show(Action onComplete)
		{
			this.onComplete = onComplete;
			timer = 0f;
			gameObject.SetActive(true);
			ShowCount(startCount);
		}

		public void OnUpdate(float deltaTime)
		{
			if (shownCount <= 0)
			{
				return;
			}
			timer += deltaTime;
			int count = startCount - Mathf.FloorToInt(timer);
			if (count == shownCount)
			{
				return;
			}
			if (0 < count)
			{
				ShowCount(count);
				return;
			}

			ShowCount(0);
			gameObject.SetActive(false);
			Action callback = onComplete;
			onComplete = null;
			if (callback != null)
			{
				callback();
			}
		}

		private void ShowCount(int count)
		{
			shownCount = count;
			for (int i = 1; i <= startCount; i++)
			{
				Transform number = transform.Find(i.ToString());
				if (number != null)
				{
					number.gameObject.SetActive(i == count);
				}
			}
			Text text = GetComponent<Text>();
			if (text != null)
			{
				text.text = 0 < count ? count.ToString() : string.Empty;
			}
		}
	}
}
