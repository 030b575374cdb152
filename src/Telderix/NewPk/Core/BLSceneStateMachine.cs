/*
 * Keeps the battle scene's current and previous phase and can run a timed switch from one phase to
 * another. A caller uses the four-argument ChangeState to enter a start phase at once and arm a
 * countdown. OnUpdate then advances the timer each frame and, once the timer passes the duration,
 * runs the optional callback and moves on to the end phase. The predicate methods just compare the
 * current phase with one or more BLSceneState values.
 */
using System;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.clientpbs2c;
namespace Telderix.NewPk.Core {
	[Serializable]
	public class BLSceneStateMachine {

		/// <summary>
		/// Updated only when ChangeState sees a real change, so re-entering the same phase keeps
		/// the earlier previous phase.
		/// </summary>
		[SerializeField]
		private BLSceneState preSceneState;
		[SerializeField]
		public BLSceneState crtSceneState;
		/// <summary>
		/// Holds the single pending timed switch, so a new timed ChangeState overwrites any switch
		/// still counting down.
		/// </summary>
		private SceneStateSwitch sceneStateSwicth = new SceneStateSwitch ();

		public BLSceneStateMachine()
		{
	}

		public void OnUpdate(float deltaTime) {
			ProfileSample.BeginSample("BLSceneStateMachine.OnUpdate");
			// A duration of zero or less means no switch is armed, and the timer is left alone.
			if (0 < sceneStateSwicth.duration) {
				// The check runs before this frame's time is added, so with duration 1.0 and steps
				// of 0.3 the timer reads 0.3, 0.6, 0.9 and 1.2, and the switch fires on the fifth
				// update.
				if (sceneStateSwicth.duration < sceneStateSwicth.timer) {
					BLSceneState startState = sceneStateSwicth.startState;
					BLSceneState endState = sceneStateSwicth.endState;
					sceneStateSwicth.timer = 0;
					sceneStateSwicth.duration = 0;
					if (sceneStateSwicth.callback != null) {
						sceneStateSwicth.callback();
					}
					// If the callback armed a new timed switch (duration no longer zero), or the
					// phase was changed away from startState in the meantime, the end phase is not
					// applied.
					if (sceneStateSwicth.duration == 0 && crtSceneState == startState) {
						this.ChangeState (endState);
					}
				}
				sceneStateSwicth.timer += deltaTime;
			}
			ProfileSample.EndSample();
		}

		/// <summary>
		/// Enters startState at once; endState is applied later by OnUpdate, and only if duration
		/// is above zero.
		/// </summary>
		public void ChangeState(BLSceneState startState, BLSceneState endState, float duration, System.Action callback = null)
		{
			this.ChangeState(startState);
			sceneStateSwicth.timer = 0;
			sceneStateSwicth.duration = duration;
			sceneStateSwicth.startState = startState;
			sceneStateSwicth.endState = endState;
			sceneStateSwicth.callback = callback;
		}

		public BLSceneState GetPreState() {
			return this.preSceneState;
		}

		public BLSceneState GetCurrentState() {
			return this.crtSceneState;
		}

		public void ChangeState(BLSceneState newState) {
			if (this.crtSceneState != newState) {
				this.preSceneState = this.crtSceneState;
				this.crtSceneState = newState;
			}
		}

		public bool IsPkInitData() {
			return this.crtSceneState == BLSceneState.PkInitData;
		}

		public bool IsPkInitDataDone() {
			return this.crtSceneState == BLSceneState.PkInitDataDone;
		}

		public bool IsPkDialog() {
			return this.crtSceneState == BLSceneState.PkDialog;
		}

		public bool IsPkCountDown() {
			return this.crtSceneState == BLSceneState.PkCountDown;
		}

		public bool IsPkHeroCameraTime() {
			return this.crtSceneState == BLSceneState.PkHeroCameraTime;
		}

		public bool IsPkBossCameraTime() {
			return this.crtSceneState == BLSceneState.PkBossCameraTime;
		}

		public bool IsPkFighting() {
			return this.crtSceneState == BLSceneState.PkFighting;
		}

		public bool IsPkStop() {
			return this.crtSceneState == BLSceneState.PkStop;
		}

		public bool IsPkShowResult() {
			return this.crtSceneState == BLSceneState.PkShowResult;
		}

		public bool IsPkCompleted() {
			return this.crtSceneState == BLSceneState.PkCompleted;
		}

		//是否战斗结束
		public bool IsGameOver() {
			return this.crtSceneState == BLSceneState.PkStop
				|| this.crtSceneState == BLSceneState.PkShowResult
				|| this.crtSceneState == BLSceneState.PkCompleted;
		}

		/// <summary>
		/// Unlike IsGameOver, this leaves out PkStop.
		/// </summary>
		public bool IsFightEnd() {
			return this.crtSceneState == BLSceneState.PkShowResult
			|| this.crtSceneState == BLSceneState.PkCompleted;
		}
	}

	internal class SceneStateSwitch {
		public float timer = 0;
		public float duration = 0;
		public BLSceneState startState;
		public BLSceneState endState;
		public System.Action callback = null;
	}
}
