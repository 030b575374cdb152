using UnityEngine;

namespace Telderix.NewPk.View
{
	/// <summary>
	/// BLViewAnimator over the model's own Animator. The Animator is switched off and advanced by
	/// hand in OnUpdate, so it runs on the fight's time. Moving is the Animator's "moveSpeed"
	/// parameter.
	/// </summary>
	public class BLUnityAnimator : BLViewAnimator
	{
		private Animator animator;

		public override void Init(string modelName, string[] actionNames)
		{
			animator = GetComponent<Animator>();
			if (animator == null)
			{
				animator = GetComponentInChildren<Animator>(true);
			}
			if (animator != null)
			{
				animator.enabled = false;
			}
		}

		public override void OnUpdate(float deltaTime)
		{
			if (animator != null)
			{
				animator.Update(deltaTime);
			}
		}

		public override void SetTrigger(string stateName)
		{
			if (animator != null)
			{
				animator.SetTrigger(stateName);
			}
		}

		public override void CrossFade(string stateName, float transitionDuration)
		{
			if (animator != null)
			{
				animator.CrossFade(stateName, transitionDuration);
			}
		}

		public override void StartMove(float moveSpeed)
		{
			if (animator != null)
			{
				animator.SetFloat("moveSpeed", moveSpeed);
			}
		}

		public override void StopMove()
		{
			if (animator != null)
			{
				animator.SetFloat("moveSpeed", 0f);
			}
		}

		public override float speed
		{
			get { return animator != null ? animator.speed : 1f; }
			set
			{
				if (animator != null)
				{
					animator.speed = value;
				}
			}
		}
	}
}
