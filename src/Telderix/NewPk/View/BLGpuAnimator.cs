using UnityEngine;

namespace Telderix.NewPk.View
{
	/// <summary>
	/// BLViewAnimator for GPU-skinned models (monsters): plays the baked clips of
	/// CaltariaGPUSkinning by time and hands clip ends and state callbacks to BLGpuStateMachine.
	/// A clip that ends goes on to the state machine's next state, or holds its last pose when
	/// there is none. Moving plays "run" ("jipao" when the move is a dash and the model has it).
	/// </summary>
	public class BLGpuAnimator : BLViewAnimator
	{
		/// <summary>
		/// A clip hands over this many seconds before its end, as CaltariaAnimator does.
		/// </summary>
		private const float endLead = 0.03f;

		private CaltariaGPUSkinning gpuSkinning;

		private BLGpuStateMachine stateMachine;

		private string crtStateName = string.Empty;

		private float time;

		/// <summary>
		/// 0 while a clip holds its last pose.
		/// </summary>
		private float animSpeed = 1f;

		private float playSpeed = 1f;

		public override void Init(string modelName, string[] actionNames)
		{
			gpuSkinning = GetComponent<CaltariaGPUSkinning>();
			if (gpuSkinning == null)
			{
				gpuSkinning = gameObject.AddComponent<CaltariaGPUSkinning>();
			}
			gpuSkinning.Init(null, modelName, actionNames);

			stateMachine = GetComponent<BLGpuStateMachine>();
			if (stateMachine == null)
			{
				stateMachine = gameObject.AddComponent<BLGpuStateMachine>();
			}
			stateMachine.Init(actionNames);

			crtStateName = string.Empty;
			time = 0f;
			animSpeed = 1f;
			if (gpuSkinning.nameIds.ContainsKey("idle"))
			{
				Play("idle", 0f);
			}
		}

		public override void OnUpdate(float deltaTime)
		{
			if (gpuSkinning == null)
			{
				return;
			}
			CaltariaAnimation crtAnim = gpuSkinning.GetCurrentAnim();
			if (crtAnim == null || string.IsNullOrEmpty(crtStateName))
			{
				return;
			}

			float stepTime = deltaTime * animSpeed * playSpeed;
			time += stepTime;
			if (crtAnim.length <= time + endLead && 0f < animSpeed)
			{
				string nextStateName = stateMachine.GetNextState(crtStateName);
				if (string.IsNullOrEmpty(nextStateName) || !gpuSkinning.nameIds.ContainsKey(nextStateName))
				{
					// No follower: hold the last pose.
					time = 0.99f * crtAnim.length;
					animSpeed = 0f;
				}
				else
				{
					Play(nextStateName, 0f);
					crtAnim = gpuSkinning.GetCurrentAnim();
				}
			}
			else
			{
				stateMachine.OnStateUpdate(crtStateName, stepTime, time / crtAnim.length, time);
			}
			gpuSkinning.DofixedUpdate(time);
		}

		public override void SetTrigger(string stateName)
		{
			Play(stateName, 0f);
		}

		/// <summary>
		/// Baked clips cannot be blended, so the state is switched at once.
		/// </summary>
		public override void CrossFade(string stateName, float transitionDuration)
		{
			Play(stateName, 0f);
		}

		public override void StartMove(float moveSpeed)
		{
			string moveState = (1f <= moveSpeed && gpuSkinning != null && gpuSkinning.nameIds.ContainsKey("jipao")) ? "jipao" : "run";
			if (crtStateName != moveState)
			{
				Play(moveState, 0f);
			}
		}

		public override void StopMove()
		{
			if (crtStateName == "run" || crtStateName == "jipao")
			{
				Play("idle", 0f);
			}
		}

		public override float speed
		{
			get { return playSpeed; }
			set { playSpeed = value; }
		}

		/// <summary>
		/// Leaves the current state and enters stateName at startNormalizedTime of its clip. A
		/// name the model has no clip for is ignored.
		/// </summary>
		private void Play(string stateName, float startNormalizedTime)
		{
			if (gpuSkinning == null || string.IsNullOrEmpty(stateName) || !gpuSkinning.nameIds.ContainsKey(stateName))
			{
				return;
			}
			CaltariaAnimation crtAnim = gpuSkinning.GetCurrentAnim();
			if (crtAnim != null && !string.IsNullOrEmpty(crtStateName))
			{
				stateMachine.OnStateExit(crtStateName, time / crtAnim.length, time);
			}
			crtStateName = stateName;
			gpuSkinning.SetAnim(stateName);
			CaltariaAnimation anim = gpuSkinning.GetAnim(stateName);
			time = anim != null ? startNormalizedTime * anim.length : 0f;
			animSpeed = 1f;
			stateMachine.OnStateEnter(stateName, startNormalizedTime, time);
		}
	}
}
