/*
 * Reveals a lottery result cell by cell on a coroutine hosted by the global LotteryManager, lets
 * the player skip to the end, and can hold the reveal while another window is up. ShowCells starts
 * ShowTenCells and ShowCellsImmediately stops it, sharing isCoroutine, playCoroutine and
 * playAnimCounter. LockForShowActiveMechaWindow and UnLockForShowActiveMechaWindow toggle
 * waitForActiveMecha, which the reveal loop polls, and switch two canvas cameras off and on.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.common;


namespace Telderix.UI
{
	public abstract class AbstractRecruitLotteryResultWindow<T> : Dialog where T : AbstractAnimationCell
    {
		protected T[] tenCells;

		protected T oneCell;

		/// <summary>
		/// 播放第N抽动画的请求
		/// 用于播放高等级抽卡动画时,玩家点击播放下一框动画,但是上一个高等级抽卡动画未播放的情况
		/// </summary>
		private int playAnimCounter;

		private bool waitForActiveMecha = false;

		private bool isCoroutine = false;

		private Coroutine playCoroutine;

		protected AbstractRecruitLotteryResultWindow() { }

		protected override void OnSubEnable () {
			playAnimCounter = 0;
		}

		protected virtual IEnumerator ShowTenCells() {
			// Counts overlapping runs. Only a run that starts with no other run active animates
			// and waits. If a reveal is in progress (counter 1) and another starts, the counter
			// reaches 2 and the new run just activates every cell without delay.
			playAnimCounter++;

			for (var i = 0; i < tenCells.Length; ++i) {
				var cell = tenCells [i];

				// PlayAnimation
				cell.gameObject.SetActive (true);
				if (playAnimCounter <= 1) {
					cell.PlayAnimation ();
					// Each cell's UIFxScaleMyself duration sets the gap before the next cell.
					yield return new WaitForSeconds (cell.GetComponent <UIFxScaleMyself> ().duration);

					//被激活武者的时候
					while (waitForActiveMecha) {
						yield return null;
					}

					// 添加链接
					for (var j = 0; j < i; ++j) {
						tenCells [j].PlayItemEffect ();
					}

					LotteryRecruitResultWindow resultWindow = CaltariaWinManager.GetWindow<LotteryRecruitResultWindow>();
					// If the result window has closed mid-reveal, the run tidies up and ends
					// early. It closes any open MechaActiveWindow, unlocks, and balances the
					// counter and flag itself because it skips the end of the method.
					if (this is LotteryRecruitResultWindow && !resultWindow.IsOpened())
					{
						if (GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(MechaActiveWindow).Name))
						{
							CaltariaWinManager.GetWindow<MechaActiveWindow>().Close();
						}
						UnLockForShowActiveMechaWindow();
						playAnimCounter--;
						isCoroutine = false;

						yield break;
					}
				}

				if (GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(MechaActiveWindow).Name))
				{
					CaltariaWinManager.GetWindow<MechaActiveWindow>().Close();
				}
			}

			if (GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(MechaActiveWindow).Name))
			{
				CaltariaWinManager.GetWindow<MechaActiveWindow>().Close();
			}
			// Matches the increment at the top so a later run animates again.
			playAnimCounter--;

			isCoroutine = false;
		}

		protected void ShowCells() {
			isCoroutine = true;
			// The coroutine runs on the LotteryManager singleton, so it is not stopped by this
			// window's GameObject being deactivated. Stopping it must go through the same host.
			playCoroutine = GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.StartCoroutine(ShowTenCells ());
		}

		/// <summary>
		///  Immediately play effect,return true if it is still playing
		/// </summary>
		/// <returns><c>true</c>, if show cells immediately was played, <c>false</c> otherwise.</returns>
		protected bool ShowCellsImmediately() {
			// Only acts while a reveal is running. It shows all cells at their end state and stops
			// the coroutine, and the counter is decremented only when positive so it never goes
			// below zero.
			if (isCoroutine) {
				foreach (var cell in tenCells) {
					cell.gameObject.SetActive (true);
					cell.StopAnimation ();
					cell.PlayItemEffect ();
				}
				
				GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.StopCoroutine(playCoroutine);
				isCoroutine = false;
				if (playAnimCounter > 0) {
					playAnimCounter--;
				}
				return true;
			}
			return false;
		}

		public void LockForShowActiveMechaWindow () {
			waitForActiveMecha = true;
			CaltariaWinManager.GetWindow<LotteryRecruitWindow> ().GetComponent<Canvas>().worldCamera.enabled = false;
            this.GetComponent<Canvas>().worldCamera.enabled = false;

		}

		public void UnLockForShowActiveMechaWindow () {
			waitForActiveMecha = false;
			LotteryRecruitWindow recruitWindow = CaltariaWinManager.GetWindow<LotteryRecruitWindow>();
			recruitWindow.GetComponent<Canvas> ().worldCamera.enabled = true;
            this.GetComponent<Canvas>().worldCamera.enabled = true;
			// Layers are refreshed after both cameras are back on.
			GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.UpdateDisplayLayer ();
		}

		protected virtual void ShowOneCell() {
			oneCell.gameObject.SetActive (true);
			oneCell.PlayAnimation ();
		}

		protected virtual void DisactiveTargetCells() {
			for (var i = 0; i < this.tenCells.Length; ++i) {
				this.tenCells [i].gameObject.SetActive (false);
			}

			this.oneCell.gameObject.SetActive (false);
		}
	}
}
