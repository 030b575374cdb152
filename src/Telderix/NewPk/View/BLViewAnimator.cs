using UnityEngine;

namespace Telderix.NewPk.View
{
	/// <summary>
	/// The animation player on a fight model, stepped by PkAnimatorManager with the fight's delta
	/// time and driven by the logic through AnimationViewEvent: triggers and cross-fades by state
	/// name (the SkillModelAction names), start and stop of moving, and the playback speed.
	/// BLUnityAnimator plays through the model's Animator, BLGpuAnimator through GPU skinning.
	/// </summary>
	public abstract class BLViewAnimator : MonoBehaviour
	{
		/// <summary>
		/// Prepares the player for the model named modelName with the given state names.
		/// </summary>
		public abstract void Init(string modelName, string[] actionNames);

		public abstract void OnUpdate(float deltaTime);

		public abstract void SetTrigger(string stateName);

		public abstract void CrossFade(string stateName, float transitionDuration);

		/// <summary>
		/// Starts the move animation; moveSpeed is the "moveSpeed" blend value (0.2 run, 2 jipao).
		/// </summary>
		public abstract void StartMove(float moveSpeed);

		public abstract void StopMove();

		/// <summary>
		/// Playback speed, 1 for normal, following the logic animator's speed.
		/// </summary>
		public abstract float speed { get; set; }
	}
}
