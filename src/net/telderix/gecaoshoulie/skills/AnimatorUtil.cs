/*
 * Extension helpers for Unity's Animator and AnimatorStateInfo. State names are resolved by
 * testing each entry of SkillModelActionUtil.allSkillModelActionNames with IsName and returning
 * the first match, or "unknowState" when none matches. Full names prefix those entries with a name
 * from the two-entry layer array, and HasStateByName uses a position in that array as the Animator
 * layer index. IsAcceptAttackButtonClick builds on the short name.
 */
using System.Collections.Generic;
using UnityEngine;


namespace net.telderix.gecaoshoulie.skills{
	public static class AnimatorUtil{

		public const string aniTriggerSuffix = "Trigger";

		/// <summary>
		/// 该函数获取当前AnimatorStateInfo is Name的ANI，并返回该ANI名称
		/// </summary>
		public static string GetCurrentStateShortName(this Animator animator){
			// A null animator gives the same "unknowState" result as a state that matches no known
			// name, so callers cannot tell the two cases apart.
			if (animator == null) {
				return "unknowState";
			}

			return GetCurrentStateShortName (animator.GetCurrentAnimatorStateInfo(0));
		}

		public static string GetNextStateShortName(this Animator animator){
			if (animator == null) {
				return "unknowState";
			}

			return GetCurrentStateShortName (animator.GetNextAnimatorStateInfo(0));
		}

		public static string GetCurrentStateShortName(this AnimatorStateInfo asi){
			string[] stateNames = SkillModelActionUtil.allSkillModelActionNames;
			foreach(string cname in stateNames){
				// When more than one name matches, the order of allSkillModelActionNames decides
				// which one is returned.
				if(asi.IsName(cname)){
					return cname;
				}
			}
			return "unknowState";
		}

		public static void ScaleParticleSystem(Transform root , float scaleFactor){
			Vector3 scaleSize = Vector3.one * scaleFactor;
			foreach (ParticleSystem ps in root.GetComponentsInChildren<ParticleSystem>()) {
				ps.transform.localScale = scaleSize;
			}
		}


		/// <summary>
		/// The animator state layer names.
		/// </summary>
		private static string[] _animatorStateLayerNames = {"Base Layer","WalkLayer"};
		public static string[] animatorStateLayerNames{
			get{
				// Returns a copy, so callers cannot change the array that the full-name and hash
				// lookups read.
				string[] temp = new string[_animatorStateLayerNames.Length];
				_animatorStateLayerNames.CopyTo(temp, 0);
				return temp;
			}
		}

		/// <summary>
		/// 该函数获取当前AnimatorStateInfo is Name的ANI，并返回该ANI名称
		/// "WalkLayer.Idle" ; "Base Layer.Attack"
		/// </summary>
		public static string GetCurrentStateFullName(this AnimatorStateInfo asi){
			// Layers are tried in array order, so "Base Layer.idle" is tested before
			// "WalkLayer.idle".
			foreach(string layer in _animatorStateLayerNames ){
				string[] stateNames = SkillModelActionUtil.allSkillModelActionNames;
				foreach(string cname in stateNames){
					string fullName = layer + "." + cname;
					if(asi.IsName(fullName)){
						return fullName;
					}
				}
			}
			return "unknowLayer.unknowState";
		}


		/// <summary>
		/// 该函数判断当ANI处于当前状态时，是否允许执行攻击动作
		/// </summary>
		public static bool IsAcceptAttackButtonClick(this AnimatorStateInfo asi){
			//1、拿到当前状态的状态名
			//2、根据是否允许攻击动作
			string shotName = "idle";
			shotName = asi.GetCurrentStateShortName();

			bool rs = false;

			// Only idle, run, jipao and attack01 to attack06 accept an attack click; "unknowState"
			// and every other name give false.
			switch (shotName) {
			case "idle":
				rs = true;
				break;
			case "run":
				rs = true;
				break;
			case "jipao":
				rs = true;
				break;
			case "attack01":
				rs = true;
				break;
			case "attack02":
				rs = true;
				break;
			case "attack03":
				rs = true;
				break;
			case "attack04":
				rs = true;
				break;
			case "attack05":
				rs = true;
				break;
			case "attack06":
				rs = true;
				break;
			default:
				rs = false;
				break;
			}

			return rs;
		}

		/// <summary>
		/// 是否具有参数
		/// </summary>
		public static bool HasParameter(this Animator ani,string parameterName) 
		{
			if(parameterName != null && ani != null && ani.parameters != null && ani.parameters.Length > 0)
			{
				for(int i = 0;i < ani.parameters.Length;i++)
				{
					if(parameterName.Equals(ani.parameters[i].name)) return true;
				}
			}
			// Reached when the name or animator is null, when the animator has no parameters, or
			// when no parameter name matches, and it logs in each case.
			if(BLDebug.isLogErrorEnabled)BLDebug.LogError("hasParameter is false for:" + parameterName);
			return false;
		}

		public static bool HasStateByName(this Animator ani,string stateName,int layerIndex = 0){
			// layerIndex must be 0 or 1 because it indexes the two-entry layer array; for example,
			// 1 with "run" hashes "WalkLayer.run".
			int stateNameHashCode = Animator.StringToHash (_animatorStateLayerNames[layerIndex] + "." + stateName);
			return ani.HasState(layerIndex, stateNameHashCode);
		}

		public static AnimatorStateInfo GetCurrentStateInfoWithTransition(this Animator ani, int layerIndex = 0){
			// While a transition is blending, this reports the target state instead of the state
			// being left.
			if (ani.IsInTransition(layerIndex) == true) {
				return ani.GetNextAnimatorStateInfo(layerIndex);
			}
			return ani.GetCurrentAnimatorStateInfo(layerIndex);
		}

		//用来存储数据，识别对应的ANI状态所需要的时间数
		private static Dictionary<string,int> cob;
		public static float GetAnimationTimeByName(this Animator ani ,string stateName){
			foreach (AnimationClip ac in ani.runtimeAnimatorController.animationClips) {
				// This is a suffix match: "attack01" matches any clip whose name ends in
				// "attack01", and the first such clip wins; 0 is returned when no clip matches.
				if (ac.name.EndsWith(stateName)) {
					return ac.length;
				}
			}
			return 0.0f;
		}


	}

}
