/*
 * Animates a rolling digit column: ten child transforms stacked Offset units apart scroll downward
 * as roll steps accumulate. SetRollTimes adds to the target. Update advances the current count at
 * RollTimesPerSecond steps per second and moves the root down by Offset per step. AdjustChild then
 * repositions the children so they wrap around and keep filling the column. OnEnable restores the
 * starting layout and zeroes both counts.
 */
using UnityEngine;

namespace Telderix.UI
{
	public class ZhaoCaiJinBaoCell : UICell
	{
		// cell高度
		private const int Offset = 130;
		// 每秒滚动次数
		private const int RollTimesPerSecond = 20;
		// 第一个位置
		private const int FirstIndex = 0;
		// 数字个数
		private const int TranNum = 10;

		// 数字transform数组
		private Transform[] nums;
		// 初始位置备份
		private Vector3 originalPos;

		// 当前停留的位置
		private int curIndex;
		// 滚动次数
		private float curRollTimes;
		// 要滚到的次数
		private float finalRollTimes;

		protected override void Init()
		{
			// 获取初始位置
			originalPos = transform.localPosition;

			nums = new Transform[TranNum];
			for (int i = 0; i < TranNum; ++i)
			{
				// 包含心型补丁，所以记录下他的transform
				nums[i] = transform.GetChild(i);
			}
		}

		public override void SetContent(params object[] args)
		{
		}

		public void SetRollTimes(int times)
		{
			// Targets add up, so repeated calls roll further; only OnEnable resets them.
			finalRollTimes += times;
		}

		private void OnEnable()
		{
			// 恢复初始位置
			curIndex = FirstIndex;
			curRollTimes = 0;
			finalRollTimes = 0;
			transform.localPosition = originalPos;
			// 手动设置每个数字位置
			if (nums.Length > 0)
			{
				for (int i = 0; i < TranNum; ++i)
				{
					nums[i].localPosition = new Vector3(0, Offset*i, 0);
				}
			}
		}



		private void Update()
		{
			// 刷新
			if (curRollTimes < finalRollTimes)
			{
				// At 20 steps per second, a 0.05 s frame adds one step; any overshoot is cut back
				// to the target.
				curRollTimes += Time.deltaTime*RollTimesPerSecond;
				// 防止偏移
				if (curRollTimes > finalRollTimes)
				{
					curRollTimes = finalRollTimes;
				}

				// 根节点的偏移
				Vector3 pos = transform.localPosition;
				pos.y = curRollTimes * -Offset;
				transform.localPosition = pos;

				// 调整子节点的位置
				AdjustChild();
			}
		}

		private void AdjustChild()
		{
			int times = (int)curRollTimes;
			// 现在应该在的下标
			curIndex = times % TranNum;
			for (int i = 0; i < TranNum; ++i)
			{
				int curNum = i + curIndex;
				curNum %= TranNum;
				// 根据下标调整位置
				nums[curNum].localPosition = new Vector3(0, (times + i) * Offset, 0);
			}
		}
	}
}
