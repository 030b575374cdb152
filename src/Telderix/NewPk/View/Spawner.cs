/*
 * Builds the scene-side BLCharacter for battle roles. Each Gen method finds or makes a model
 * GameObject: a pooled copy from ResModelManager.GetModelInPool, a fresh instance, or an object
 * already in the scene. It parents that model under the per-role root from GetBLCharacterRoot,
 * adds a BLCharacter to the root only if it has none, and fills in the model, effect node, audio,
 * hp view and ModelInfo. All Gen methods except GenCacheCharacter then call Binding with the
 * RoleViewer just before returning. The shared helpers InitEffect, InitAudio and InitHpView pick
 * config tables and head-view classes by RoleType, and animators and particles are registered with
 * PkAnimatorManager and PkParticleManager.
 */
using net.telderix.common;
using net.telderix.utils;
using Telderix.Common;
using Telderix.UI;
using AssetFrameWork;
using net.telderix.gecaoshoulie.skills;
using Telderix.Gecaoshoulie;
using Telderix.NewPk.Communication;
using Telderix.NewPk.Core;
using Telderix.ObjPool;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Rendering;
using ElementType = Telderix.UI.ElementType;

namespace Telderix.NewPk.View {
	/// <summary>
	/// 出兵空间
	/// </summary>
	public class Spawner {

		/// <summary>
		/// Every member is static, so a Spawner instance holds no state.
		/// </summary>
		public Spawner() {

		}

		/// <summary>
		/// 取球
		/// </summary>
		/// <returns>The buff ball.</returns>
		/// <param name="roleViewer">Role viewer.</param>
		public static BLCharacter GetBuffBall(RoleViewer roleViewer) {
			// The root is keyed by the fixed name "BuffBall", not by the role's name.
			GameObject rootCharacter = GecaoMonoBehaviourSingleton4UnityGolbal<ResModelManager>.Instance.GetBLCharacterRoot("BuffBall");

			//找到场景中的ball
			RankedGameBuffTag rankedGameBuffTag = UnityEngine.Object.FindObjectOfType<RankedGameBuffTag>();
			// The scene must hold a RankedGameBuffTag, since its buffBall is read on the next
			// line. The found tag is also stored on PkTrapViewManager for later use.
			PkTrapViewManager.GetInstance().rankedGameBuffTag = rankedGameBuffTag;

			GameObject go = rankedGameBuffTag.buffBall;
			if (go != null) {
				// The world position is read before SetParent so the ball's height above the
				// ground can be measured from where the scene placed it.
				Vector3 pos = go.transform.position;
				go.transform.SetParent(rootCharacter.transform);
				Animator[] aniList = go.GetComponentsInChildren<Animator>();
				for (int i = 0; i < aniList.Length; i++) {
					PkAnimatorManager.GetInstance().AddAnimator(aniList[i]);
				}
				//校正localPostion
				Transform[] trList = go.GetComponentsInChildren<Transform>();
				// GetComponentsInChildren includes the ball itself, so every transform in its
				// hierarchy keeps only its local y. For example, a child at local (0.3, 1.2, -0.5)
				// ends at (0, 1.2, 0). This lines everything up on the root's vertical axis.
				for (int i = 0; i < trList.Length; i++) {
					trList[i].localPosition = new Vector3(0, trList[i].localPosition.y, 0);
				}
				// For example, the ball at y 3.5 over ground at y 1.0 gives an altitude of 2.5.
				// The ball is then placed at local (0, 2.5, 0) under the root. This overwrites the
				// x/z reset done on it just above.
				Vector3 groundPoint = ViewUtils.DetectGroundPoint(pos);
				float altitude = pos.y - groundPoint.y;
				go.transform.localPosition = Vector3.up * altitude;
			}
			// Roots can be reused, so the BLCharacter is added only when the root does not already
			// carry one. Every Gen method repeats this pattern.
			BLCharacter character = rootCharacter.GetComponent<BLCharacter>();
			if (character == null) {
				character = rootCharacter.AddComponent<BLCharacter>();
			}
			// If the scene tag has no ball, thisModel is left as it was on the reused root.
			if (go != null) {
				character.thisModel = go.transform;
			}
			character.pkEffectNode = rootCharacter.GetComponentInChildren<BLPkEffectNode>();
			character.modelInfo = new ModelInfo(rootCharacter.transform);

			// The head view is created under the root GameObject's name. Its capacity is the
			// role's maximum hp value.
			BLBuffBallHpView bLBuffBallHpView = HeadViewManager.CreateOnModelByRoleInfo<BLBuffBallHpView>(character, character.name);
			bLBuffBallHpView.InitContent(roleViewer.role.hpValue.maxValue);
			character.hpView = bLBuffBallHpView;

			// Binding comes after all view fields are set, as in every other Gen method.
			character.Binding(roleViewer);
			return character;
		}

		/// <summary>
		/// 出兵Role 出生点
		/// </summary>
		/// <param name="roleViewer">Role viewer.</param> 当前打开的对实体的视图
		public static BLCharacter GenEmptyRole(RoleViewer roleViewer) {
			//通过code取得对应的Character生成模型实例化
			GameObject rootCharacter = GecaoMonoBehaviourSingleton4UnityGolbal<ResModelManager>.Instance.GetBLCharacterRoot(roleViewer.role.name);

			// An empty child named after the role is made as a placeholder. The character's
			// thisModel and ModelInfo use the root itself, not this child.
			GameObject go = new GameObject(roleViewer.role.name);
			if (go != null) {
				go.transform.SetParent(rootCharacter.transform);
				go.transform.localPosition = Vector3.zero;
			}

			BLCharacter character = rootCharacter.GetComponent<BLCharacter>();
			if (character == null) {
				character = rootCharacter.AddComponent<BLCharacter>();
			}
			character.thisModel = rootCharacter.transform;
			character.pkEffectNode = rootCharacter.GetComponentInChildren<BLPkEffectNode>();
			character.modelInfo = new ModelInfo(rootCharacter.transform);
			character.Binding(roleViewer);
			return character;
		}

		/// <summary>
		/// 出兵分身
		/// </summary>
		/// <param name="roleViewer">Role viewer.</param>
		public static BLCharacter GenFenshen(RoleViewer roleViewer, Vector3 position) {
			// Dispatch is by the runtime type of the role. Any other role type gets null. Only the
			// Weijier path uses position.
			if (roleViewer.role is WeijierFenshen) {
				return GenWerjierFenshen(roleViewer, position);
			}else if(roleViewer.role is RenmaFenshen){
				return GenRenmaFenshen(roleViewer,position);
			}
			return null;
		}

		/// <summary>
		/// GenRenmaFenshen 分身麻卡不需要从特效里抽
		/// </summary>
		/// <returns>The renma fenshen.</returns>
		/// <param name="roleViewer">Role viewer.</param>
		/// <param name="position">Position.</param>
		private static BLCharacter GenRenmaFenshen(RoleViewer roleViewer, Vector3 position){
			// These values are read once and passed to InitEffect and InitAudio below.
			int modelId = roleViewer.role.GetModelId();
			string name = roleViewer.role.name;
			RoleType roleType = roleViewer.role.GetRoleType();

			// The asset name is added to AssetManager before GetAsset is called. The result is a
			// fresh Instantiate copy, not a pooled model.
			GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance.Add(roleViewer.role.name);
			GameObject curGO = UnityEngine.Object.Instantiate(GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance.GetAsset<GameObject>(roleViewer.role.name)) ;
			Transform curTF = curGO.transform;

			// The shader replacement is applied to the new instance before it is parented under
			// the root.
			curGO.ReplaceShaderNoL();
			GameObject rootCharacter = GecaoMonoBehaviourSingleton4UnityGolbal<ResModelManager>.Instance.GetBLCharacterRoot(roleViewer.role.name);
			curTF.SetParent(rootCharacter.transform);
			curTF.localPosition = Vector3.zero;

			BLCharacter character = rootCharacter.GetComponent<BLCharacter>();
			if (character == null) {
				character = rootCharacter.AddComponent<BLCharacter>();
			}

			// If the prefab has no BLViewAnimator, the miss is logged when file logging is on, and
			// one is added. Monster and BigMonster get BLGpuAnimator; every other type gets
			// BLUnityAnimator.
			BLViewAnimator animator = curTF.gameObject.GetComponent<BLViewAnimator>();
			if (animator == null) {
				if (BLDebug.isLog2FileEnable) {
					BLDebug.Log2File("model :" + roleViewer.role.name + "|Miss CaltariaAnimator");
				}
				if (roleViewer.role.GetRoleType() == RoleType.Monster || roleViewer.role.GetRoleType() == RoleType.BigMonster) {
					animator = curTF.gameObject.AddComponent<BLGpuAnimator>();
				} else {
					animator = curTF.gameObject.AddComponent<BLUnityAnimator>();
				}
			}
			// Init receives the full list of skill action names before the animator is registered,
			// so the central manager only ever drives initialised animators.
			animator.Init(roleViewer.role.name, SkillModelActionUtil.allSkillModelActionNames);
			PkAnimatorManager.GetInstance().AddBLAnimator(animator);
			PkParticleManager.GetInstance().AddParticleSystem(curGO);
				
			//effect
			character.pkEffectNode = InitEffect(rootCharacter,modelId,roleType,name,0);
			character.caltariaAudio = InitAudio(rootCharacter,name,roleType);
			character.thisModel = curTF;
			character.modelInfo = new ModelInfo(curTF);
			character.Binding(roleViewer);
			return character;
		}
		/// <summary>
		/// GenWerjierFenshen 根据delta从分身原型里抽出分身
		/// </summary>
		/// <returns>The werjier fenshen.</returns>
		/// <param name="roleViewer">Role viewer.</param>
		/// <param name="position">Position.</param>
		private static BLCharacter GenWerjierFenshen(RoleViewer roleViewer, Vector3 position) {
			int modelId = roleViewer.role.GetModelId();
			string name = roleViewer.role.name;
			RoleType roleType = roleViewer.role.GetRoleType();

			// The copy is cut from a template effect. The effect is instantiated at position and
			// deactivated, and its child named "weijier" is cloned as the model.
			string effectName = GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance.ReplaceEffectNameWithSimple("effect_weijier_skill02");
			GameObject effectGO = GecaoMonoBehaviourSingleton4UnityGolbal<ResEffectManager>.Instance.Instiantiate(effectName, position, Quaternion.identity, null);
			// The Unity object test is false when ResEffectManager returns nothing, and the method
			// then returns null. Transform.Find with a plain name only searches direct children,
			// so the effect must have "weijier" at its top level.
			if (effectGO) {
				effectGO.SetActive(false);
				Transform weijirTF = effectGO.transform.Find("weijier");
				GameObject curGO = UnityEngine.Object.Instantiate(weijirTF.gameObject);
				Transform curTF = curGO.transform;

				GameObject rootCharacter = GecaoMonoBehaviourSingleton4UnityGolbal<ResModelManager>.Instance.GetBLCharacterRoot(roleViewer.role.name);
				curTF.SetParent(rootCharacter.transform);
				curTF.localPosition = Vector3.zero;

				BLCharacter character = rootCharacter.GetComponent<BLCharacter>();
				if (character == null) {
					character = rootCharacter.AddComponent<BLCharacter>();
				}

				// Same animator rule as the Renma path. A missing BLViewAnimator is replaced by a
				// GPU animator for Monster/BigMonster and by a Unity animator otherwise.
				BLViewAnimator animator = curTF.gameObject.GetComponent<BLViewAnimator>();
				if (animator == null) {
					if (BLDebug.isLog2FileEnable) {
						BLDebug.Log2File("model :" + roleViewer.role.name + "|Miss CaltariaAnimator");
					}
					if (roleViewer.role.GetRoleType() == RoleType.Monster || roleViewer.role.GetRoleType() == RoleType.BigMonster) {
						animator = curTF.gameObject.AddComponent<BLGpuAnimator>();
					} else {
						animator = curTF.gameObject.AddComponent<BLUnityAnimator>();
					}
				}
				animator.Init(roleViewer.role.name, SkillModelActionUtil.allSkillModelActionNames);
				PkAnimatorManager.GetInstance().AddBLAnimator(animator);
				PkParticleManager.GetInstance().AddParticleSystem(curGO);
				
				//effect
				character.pkEffectNode = InitEffect(rootCharacter,modelId,roleType,name,0);
				character.caltariaAudio = InitAudio(rootCharacter,name,roleType);
				character.thisModel = curTF;
				character.modelInfo = new ModelInfo(curTF);
				character.Binding(roleViewer);

				return character;
			}

			return null;
		}

		/// <summary>
		/// 出兵炮台
		/// </summary>
		/// <param name="roleViewer">Role viewer.</param> 召唤炮台的技能对实体的视图
		public static BLCharacter GenPaotai(RoleViewer roleViewer, Vector3 position) {
			int modelId = roleViewer.role.GetModelId();
			//通过code取得对应的Character生成模型实例化
			GameObject go = GecaoMonoBehaviourSingleton4UnityGolbal<ResModelManager>.Instance.GetModelInPool("paotai");
			if (go != null) {
				Transform curTF = go.transform;
				GameObject rootCharacter = GecaoMonoBehaviourSingleton4UnityGolbal<ResModelManager>.Instance.GetBLCharacterRoot("paotai");
				curTF.SetParent(rootCharacter.transform);
				curTF.localPosition = Vector3.zero;
				// The pooled model is scaled up fifty times on every axis, relative to its new
				// parent.
				curTF.localScale = Vector3.one * 50f;

				BLCharacter character = rootCharacter.GetComponent<BLCharacter>();
				if (character == null) {
					character = rootCharacter.AddComponent<BLCharacter>();
				}
				character.pkEffectNode = rootCharacter.GetComponentInChildren<BLPkEffectNode>();

				// Only the Animator on the model's own object is registered, not those on its
				// children.
				Animator animator = go.GetComponent<Animator>();
				PkAnimatorManager.GetInstance().AddAnimator(animator);
				PkParticleManager.GetInstance().AddParticleSystem(go);

				// When the pool has no "paotai" model, no root or character is touched and null is
				// returned.
				character.thisModel = curTF;
				character.modelInfo = new ModelInfo(curTF);
				character.Binding(roleViewer);

				return character;
			}

			return null;
		}

		/// <summary>
		/// 出兵带血条的特殊实体，比如说是水晶塔，diaoqiao
		/// </summary>
		/// <param name="roleViewer">Role viewer.</param> 召唤出水晶塔对实体的视图
		public static BLCharacter GenSpecialRoleCharacter(RoleViewer roleViewer) {
			//通过code取得对应的Character生成模型实例化
			GameObject rootCharacter = GecaoMonoBehaviourSingleton4UnityGolbal<ResModelManager>.Instance.GetBLCharacterRoot(roleViewer.role.name);
			// GameObject.Find only returns active objects whose name equals the role name. If none
			// is found, the root still gets a BLCharacter with no model attached.
			GameObject go = GameObject.Find(roleViewer.role.name);
			if (go != null) {
				// The found object is placed at the root's origin, and every Animator in its
				// hierarchy is handed to PkAnimatorManager.
				go.transform.SetParent(rootCharacter.transform);
				go.transform.localPosition = Vector3.zero;
				Animator[] aniList = go.GetComponentsInChildren<Animator>();
				for (int i = 0; i < aniList.Length; i++) {
					PkAnimatorManager.GetInstance().AddAnimator(aniList[i]);
				}
			}

			BLCharacter character = rootCharacter.GetComponent<BLCharacter>();
			if (character == null) {
				character = rootCharacter.AddComponent<BLCharacter>();
			}
			// Here thisModel and ModelInfo point at the root, not at the found object.
			character.thisModel = rootCharacter.transform;
			character.pkEffectNode = rootCharacter.GetComponentInChildren<BLPkEffectNode>();
			character.modelInfo = new ModelInfo(rootCharacter.transform);
			// Only Crystal roles get the emission setting. It is applied to the whole root
			// GameObject.
			if (roleViewer.role.GetRoleType() == RoleType.Crystal) {
				character.gameObject.SetEmission(1.5f, 2f, UnityEngine.Color.white);
			}

			character.Binding(roleViewer);
			return character;
		}

		/// <summary>
		///  从缓存抽出小兵
		/// </summary>
		/// <returns>The cache character.</returns>
		/// <param name="name">Name.</param>
		/// <param name="modelId">Model identifier.</param>
		/// <param name="roleType">Role type.</param>
		/// <param name="zoneId">Zone identifier.</param>
		/// <param name="playerId">Player identifier.</param>
		public static BLCharacter GenCacheCharacter(string name, int modelId, RoleType roleType, ElementType elementType, int zoneId, int playerId,int reformLevel) {
			// The name is added even when the pool returns null below.
			GecaoMonoBehaviourSingleton4UnityGolbal<CaltariaPoolManager>.Instance.leaveSceneDestroyNames.Add(name);//抽对象的时候要把名字挂着在离开的时候销毁
			var go = GecaoMonoBehaviourSingleton4UnityGolbal<ResModelManager>.Instance.GetModelInPool(name);

			if (go != null) {
				var rootCharacter = GecaoMonoBehaviourSingleton4UnityGolbal<ResModelManager>.Instance.GetBLCharacterRoot(name);
				go.transform.SetParent(rootCharacter.transform);

				// No BLCharacter is added here, so the root for this name must already carry one.
				var character = rootCharacter.GetComponent<BLCharacter>();
				InitAnimator(go,name);
				// When no config row matches the model name, isCullOff falls back to 0.
				TmodelActionreqinfo4Proto modelActionInfo = TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy (s => s.modelName == name);
				int isCullOff = modelActionInfo != null? modelActionInfo.isCulloff : 0;
				character.ReplaceShaderNoL(isCullOff);
				character.modelInfo = new ModelInfo(go.transform);
				// InitEffect runs after the character exists on the root, because it looks the
				// BLCharacter up for weapon effects.
				character.pkEffectNode = InitEffect(rootCharacter, modelId, roleType, name, reformLevel);
				character.caltariaAudio = InitAudio(rootCharacter, name, roleType);
				character.thisModel = go.transform;

				character.hpView = InitHpView(character, name, roleType, elementType, zoneId, playerId);
				// The float height must be set before it is read for the model's local y below.
				character.SetFloatHeight(ConfigUtils.GetFloatHeight(roleType,modelId,name));
				// Binding is not called on this path. Zone, player and role type are written
				// straight onto the character instead.
				character.zoneId = zoneId;
				character.playerId = playerId;
				character.roleType = roleType;
				go.transform.localPosition = new Vector3(0, character.floatHeight, 0);
				return character;
			}

			return null;
		}
		/// <summary>
		/// InitAnimator
		/// </summary>
		/// <param name="go">Go.</param>
		/// <param name="name">Name.</param>
		private static void InitAnimator(GameObject go,string name){
			// Chooses which animation path a pooled model runs on. A model carrying BLGpuAnimator
			// switches to Unity animation or stays on the GPU path depending on
			// useAnimatorForMonster. A model without one uses whatever BLViewAnimator it already
			// has.
			BLGpuAnimator bLGpuAnmator = go.GetComponent<BLGpuAnimator>(); 
			if(bLGpuAnmator != null){
				if(GecaoshoulieGameManager.useAnimatorForMonster){
					// Unity defers Destroy until after the current frame's update, so the
					// component still exists for the rest of this call.
					Component.Destroy(bLGpuAnmator);
					CaltariaStateMachine caltariaStateMachine = go.GetComponent<CaltariaStateMachine>();
					if(caltariaStateMachine != null)caltariaStateMachine.enabled = false;
					CaltariaGPUSkinning caltariaGPUSkinning = go.GetComponent<CaltariaGPUSkinning>();
					if(caltariaGPUSkinning != null)caltariaGPUSkinning.enabled = false;

					MeshRenderer meshRenderer = go.GetComponent<MeshRenderer>(); 
					if(meshRenderer != null)meshRenderer.enabled = false;

					// On the Unity branch the model must already carry a BLUnityAnimator. The
					// state machine, GPU skinning and root MeshRenderer are disabled, and the
					// Animator stays on.
					BLUnityAnimator batchSkillAnimator = go.GetComponent<BLUnityAnimator>(); 
					batchSkillAnimator.Init(name, SkillModelActionUtil.allSkillModelActionNames);
					PkAnimatorManager.GetInstance().AddBLAnimator(batchSkillAnimator);

				}else{
					// On the GPU branch the reverse happens: the Unity-side animator and Animator
					// are removed, and the skinned mesh renderers are disabled.
					BLUnityAnimator batchSkillAnimator = go.GetComponent<BLUnityAnimator>(); 
					if(batchSkillAnimator != null)Component.Destroy(batchSkillAnimator);

					SkinnedMeshRenderer[] skinnedMeshRendererList = go.GetComponentsInChildren<SkinnedMeshRenderer>();
					for(int i= 0; i< skinnedMeshRendererList.Length;i++){
						skinnedMeshRendererList[i].enabled = false;
					}

					Animator animator = go.GetComponent<Animator>();
					Component.Destroy(animator);

					bLGpuAnmator.Init(name, SkillModelActionUtil.allSkillModelActionNames);
					PkAnimatorManager.GetInstance().AddBLAnimator(bLGpuAnmator);

				}
			}else{
				// A model without a GPU animator must already carry some BLViewAnimator, since
				// Init is called on it without a check.
				BLViewAnimator batchSkillAnimator = go.GetComponent<BLViewAnimator>(); 
				batchSkillAnimator.Init(name, SkillModelActionUtil.allSkillModelActionNames);
				PkAnimatorManager.GetInstance().AddBLAnimator(batchSkillAnimator);
			}
		}

		/// <summary>
		///  正常生成Character
		/// </summary>
		/// <returns>The spawn.</returns>生成普通的物体模型
		/// <param name="roleViewer">Role viewer.</param>
		public static BLCharacter GenCharacter(RoleViewer roleViewer) {
			// Any exception from the internal build is logged with role id, collection id, model
			// id and name. The method then returns null, so callers only need to check for null.
			BLCharacter newCharacter = null;

			try{
				newCharacter = GenCharacterInternal(roleViewer);
			}catch(Exception e){
				if(BLDebug.isLogErrorEnabled){
					BLDebug.LogError("Spawner.GenCharacter|出错|r" + roleViewer.role.roleId + "p" +  roleViewer.role.roleCollection.collectionId + "|z" + roleViewer.role.GetModelId() + "m=" + roleViewer.role.name + "|ex="+e);
				}
				Debug.LogException(e);
			}

			return newCharacter;
		}
		private static BLCharacter GenCharacterInternal(RoleViewer roleViewer) {
			// The PerformanceCounter lines bracket each step: timeBegin is reset before a step,
			// and the log shows timeNow minus timeBegin in milliseconds.
			if(BLDebug.isLog2FileEnable){
				BLDebug.Log2File("[PerformanceCounter] - 开始配置角色 " + roleViewer.role.name + " realtimeSinceStartup" + Time.realtimeSinceStartup);
			}

			var timeBegin = TimeUtil.currentTimeMillis();
			// An empty name returns before anything is registered or taken from the pool.
			if(string.IsNullOrEmpty(roleViewer.role.name)){
				if(BLDebug.isLogErrorEnabled){
					BLDebug.LogError("模型名称为空");
				}
				return null;
			}

			// The name is registered before the pool fetch, so it is kept even when loading fails
			// below.
			GecaoMonoBehaviourSingleton4UnityGolbal<CaltariaPoolManager>.Instance.leaveSceneDestroyNames.Add(roleViewer.role.name);//抽对象的时候要把名字挂着在离开的时候销毁
			GameObject assetObject = GecaoMonoBehaviourSingleton4UnityGolbal<ResModelManager>.Instance.GetModelInPool(roleViewer.role.name);

			var timeNow = TimeUtil.currentTimeMillis();
			if(BLDebug.isLog2FileEnable){
				BLDebug.Log2File("[PerformanceCounter] - Init GameObject" + roleViewer.role.name + "|耗时："+ (timeNow - timeBegin) + "| realtimeSinceStartup" + Time.realtimeSinceStartup);
			}
			if (assetObject == null) {
				if(BLDebug.isLogErrorEnabled){
					BLDebug.LogError("严重错误：加载不到模型=|"+roleViewer.role.name + "|");
				}
				return null;
			}
			timeBegin = TimeUtil.currentTimeMillis();

			Transform curTF = assetObject.transform;
			if (curTF) {
				// If the pooled model is still parented under a root that has a BLCharacter, only
				// thisModel and Binding are refreshed. Effects, audio, hp view and float height
				// keep their earlier setup.
				Transform oldParentTF = curTF.parent; 
				if(oldParentTF != null){
					BLCharacter existCharacter = oldParentTF.GetComponent<BLCharacter>();
					if(existCharacter != null){
						existCharacter.thisModel = curTF;
						existCharacter.Binding(roleViewer);

						timeNow = TimeUtil.currentTimeMillis();
						if(BLDebug.isLog2FileEnable){
							BLDebug.Log2File("[PerformanceCounter] - 复用物体：" + roleViewer.role.name + "|耗时："+ (timeNow - timeBegin)+ "| realtimeSinceStartup" + Time.realtimeSinceStartup);
						}
						return existCharacter;
					}
				}

				// On a first use the model is moved under the role's root and renamed to the role
				// name.
				GameObject rootCharacter = GecaoMonoBehaviourSingleton4UnityGolbal<ResModelManager>.Instance.GetBLCharacterRoot(roleViewer.role.name);
				curTF.SetParent(rootCharacter.transform);
				curTF.gameObject.name = roleViewer.role.name;
				var anim = curTF.GetComponent<Animator>();

				timeNow = TimeUtil.currentTimeMillis();
				if(BLDebug.isLog2FileEnable){
					BLDebug.Log2File("[PerformanceCounter] - GetComponent<Animator> 物体：" + roleViewer.role.name + "|耗时："+ (timeNow - timeBegin) + "|realtimeSinceStartup" + Time.realtimeSinceStartup);
				}
				
				timeBegin = TimeUtil.currentTimeMillis();

				BLCharacter character = rootCharacter.GetComponent<BLCharacter>();
				if(character == null){
					character = rootCharacter.AddComponent<BLCharacter>();
				}

				timeNow = TimeUtil.currentTimeMillis();
				if(BLDebug.isLog2FileEnable){
					BLDebug.Log2File("[PerformanceCounter] - AddComponent<BLCharacter> 物体：" + roleViewer.role.name + "|耗时："+ (timeNow - timeBegin)+ "|realtimeSinceStartup" + Time.realtimeSinceStartup);
				}
				timeBegin = TimeUtil.currentTimeMillis();

				// The float height is set here because it is read when the model is positioned
				// further down.
				character.SetFloatHeight(ConfigUtils.GetFloatHeight(roleViewer.role.GetRoleType(), roleViewer.role.GetModelId(), roleViewer.role.name));

				timeNow = TimeUtil.currentTimeMillis();
				if(BLDebug.isLog2FileEnable){
					BLDebug.Log2File("[PerformanceCounter] - character.SetFloatHeight 物体：" + roleViewer.role.name + "|耗时："+ (timeNow - timeBegin) + "|realtimeSinceStartup" + Time.realtimeSinceStartup);
				}
				timeBegin = TimeUtil.currentTimeMillis();

				// Unlike the fenshen paths, no animator is added here, so the pooled model must
				// already carry a BLViewAnimator.
				BLViewAnimator batchSkillAnimator = curTF.gameObject.GetComponent<BLViewAnimator>(); 
				batchSkillAnimator.Init(roleViewer.role.name, SkillModelActionUtil.allSkillModelActionNames);
				PkAnimatorManager.GetInstance().AddBLAnimator(batchSkillAnimator);

				TmodelActionreqinfo4Proto modelActionInfo = TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy (s => s.modelName == roleViewer.role.name);
				// With no config row, isCullOff is 0.
				int isCullOff = modelActionInfo != null? modelActionInfo.isCulloff : 0;
				character.ReplaceShaderNoL(isCullOff);

				timeNow = TimeUtil.currentTimeMillis();
				if(BLDebug.isLog2FileEnable){
					BLDebug.Log2File("[PerformanceCounter] - BLViewAnimator.Init 物体：" + roleViewer.role.name + "|耗时："+ (timeNow - timeBegin) + "|realtimeSinceStartup" + Time.realtimeSinceStartup);
				}
				timeBegin = TimeUtil.currentTimeMillis();

				character.modelInfo = new ModelInfo(curTF);

				// The reform level comes from server data when present and is 0 otherwise. It
				// picks the weapon effects loaded in InitEffect.
				MechaInfo4Fight mechaInfo4Fight = roleViewer.role.GetDataFromServer();
				int reformLevel = 0;
				if(mechaInfo4Fight != null){
					reformLevel = mechaInfo4Fight.reformLevel;
				}

				character.pkEffectNode = InitEffect(rootCharacter, roleViewer.role.GetModelId(), roleViewer.role.GetRoleType(), roleViewer.role.name, reformLevel);

				timeNow = TimeUtil.currentTimeMillis();
				if(BLDebug.isLog2FileEnable){
					BLDebug.Log2File("[PerformanceCounter] - InitEffect 物体：" + roleViewer.role.name + "|耗时："+ (timeNow - timeBegin)+ "|realtimeSinceStartup" + Time.realtimeSinceStartup);
				}
				timeBegin = TimeUtil.currentTimeMillis();

				character.caltariaAudio = InitAudio(rootCharacter, roleViewer.role.name, roleViewer.role.GetRoleType());
				timeNow = TimeUtil.currentTimeMillis();
				if(BLDebug.isLog2FileEnable){
					BLDebug.Log2File("[PerformanceCounter] - InitAudio 物体：" + roleViewer.role.name + "|耗时："+ (timeNow - timeBegin)+ "|realtimeSinceStartup" + Time.realtimeSinceStartup);
				}
				timeBegin = TimeUtil.currentTimeMillis();

				// For example, a float height of 1.5 puts the model at local (0, 1.5, 0) under its
				// root.
				curTF.localPosition = new Vector3(0, character.floatHeight, 0);
				character.thisModel = curTF;

				// The hp view takes its zone and player from the viewer, which decide whether an
				// enemy bar is shown.
				character.hpView = InitHpView(character, roleViewer.role.name, roleViewer.role.GetRoleType(), roleViewer.GetElementType(), roleViewer.zoneId, roleViewer.playerId);
				character.Binding(roleViewer);

				timeNow = TimeUtil.currentTimeMillis();
				if(BLDebug.isLog2FileEnable){
					BLDebug.Log2File("[PerformanceCounter] - character.Binding  物体：" + roleViewer.role.name + "|耗时："+ (timeNow - timeBegin) + "|realtimeSinceStartup" + Time.realtimeSinceStartup);
				}

				if(BLDebug.isLog2FileEnable){
					BLDebug.Log2File("[PerformanceCounter] - 配置角色 " + roleViewer.role.name + " realtimeSinceStartup" + Time.realtimeSinceStartup);
				}
				return character;
			}else{
				if(BLDebug.isLogErrorEnabled){
					BLDebug.LogError("GenCharacter|" +roleViewer.role.name +" 为空，需要查一下"); 
				}
				return null;
			}
		}

		/// <summary>
		/// Spawn the specified roleViewer.
		/// </summary>
		/// <param name="roleViewer">Role viewer.</param> 此方法无用
		public static void Spawn(RoleViewer roleViewer){
			// The result of GenCharacter is dropped; any failure has already been logged there.
			BLCharacter character = GenCharacter(roleViewer);
		}

		/// <summary>
		/// The effect node is the first BLPkEffectNode under go, including go itself. Mecha and
		/// Fenshen load role info by model id and then attach weapon effects for the reform level.
		/// SmallBoss looks its role info up by asset name. Monster, BigMonster and BOSS use NPC
		/// info by model id. Any other type gets the node back without a Load call.
		/// </summary>
		public static BLPkEffectNode InitEffect(GameObject go, int modelId, RoleType roleType, string name,int reformLevel) {
			BLPkEffectNode pkEffectNode = go.GetComponentInChildren<BLPkEffectNode>();
			if (roleType == RoleType.Mecha || roleType == RoleType.Fenshen) {
				TblfightRoleinfo4Proto roleInfo = TblfightRoleinfo4ProtoArrayCsvHelper.GetById(modelId);
				pkEffectNode.Load(go.transform, roleInfo, roleType,name);

				//装备身上的武器，并播放下面两个武器parentEffect是性能消耗最低的
				BLEffectUtils.LoadEffectForModel(go.GetComponent<BLCharacter>(),modelId,reformLevel,pkEffectNode.transform);
			} else if (roleType == RoleType.SmallBoss) {
				TblfightRoleinfo4Proto roleInfo = TblfightRoleinfo4ProtoArrayCsvHelper.GetBy (s => s.assetName == name);
				pkEffectNode.Load(go.transform, roleInfo, roleType,name);
			} else if (roleType == RoleType.Monster || roleType == RoleType.BigMonster || roleType == RoleType.BOSS) {
				TblfightNpcinfo4Proto npcInfo = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(modelId);
				pkEffectNode.Load(go.transform, npcInfo, roleType,name);
			}
			return pkEffectNode;
		}
		public static CaltariaAudio InitAudio(GameObject go, string name, RoleType roleType) {
			// The CaltariaAudio component may be absent. It is passed to AudioManager and returned
			// as it is.
			CaltariaAudio caltariaAudio = go.GetComponent<CaltariaAudio>();
			GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.InitAudio(name, go, caltariaAudio, roleType);
			return caltariaAudio;
		}

		public static void InitPaotaiAudio(GameObject go) {
			// Each call adds another AudioSource to go. If the clip cannot be loaded, the source
			// stays without a clip and does not play.
			AudioSource source = go.AddComponent<AudioSource>();
			AudioClip clip = GecaoMonoBehaviourSingleton4UnityGolbal<ResSoundManager>.Instance.Instiantiate ("spreadbattery") as AudioClip;
			if (clip != null) {
				source.clip = clip;
				// The source's own volume is scaled by the global effect volume. For example, 1.0
				// times 0.6 gives 0.6. The clip loops and starts after a two-second delay.
				source.volume *= GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.GetSoundEffectVolume();
				source.loop = true;
				source.PlayDelayed(2);
			}
		}

		/// <summary>
		/// Returns null for role types not listed here. Monster gets an NPC bar, BigMonster and
		/// SmallBoss a big-monster bar, and Hostage a bar with ElementType.All.
		/// </summary>
		public static BLHPView InitHpView(BLCharacter character, string name, RoleType roleType,ElementType elementType, int zoneId, int playerId) {
			BLHPView hpView = null;
			if (roleType == RoleType.Monster) {
				BLNpcHPView nUiMapNpcHPView = HeadViewManager.CreateOnModelByRoleInfo<BLNpcHPView>(character, name);
				nUiMapNpcHPView.InitContent(elementType);
				hpView = nUiMapNpcHPView;
			} else if (roleType == RoleType.BigMonster || roleType == RoleType.SmallBoss) {
				BLBigMonsterHPView bLBigMonsterHPView = HeadViewManager.CreateOnModelByRoleInfo<BLBigMonsterHPView>(character, name);
				bLBigMonsterHPView.InitContent(elementType);
				hpView = bLBigMonsterHPView;
			} else if (roleType == RoleType.Hostage) {
				BLHostageHPView bLHostageHPView = HeadViewManager.CreateOnModelByRoleInfo<BLHostageHPView>(character,name);
				bLHostageHPView.InitContent(ElementType.All);
				hpView = bLHostageHPView;
			} else if (roleType == RoleType.Mecha) {
				//我的队伍和这个玩家的队伍是敌对的
				RoleCollection roleCollection = PkLogicManager.GetInstance().GetCrtRoleCollection();
				// The viewer is looked up by zone and player. If none is found, Mecha gets no hp
				// view.
				RoleCollectionViewer enemyRoleCollectionViewer = PkViewManager.GetInstance().GetRoleCollectionViewerById(zoneId, playerId);
				if (enemyRoleCollectionViewer != null) {
					//show threatening enemy
					FightType fightType = PkLogicManager.GetInstance().fightClass.GetFightType();
					// A threatening enemy gets a big-monster bar in every fight type except
					// CROSS_SERVER_WAR_BOSS. Otherwise only BOSS and TEAM fights get the mecha
					// bar. For example, a non-threatening mecha in a TEAM fight gets
					// BLMechaHPView, and the same mecha in another fight type gets none.
					if (roleCollection.IsMyThreateningEnemy(enemyRoleCollectionViewer.thisRoleCollection) && fightType != FightType.CROSS_SERVER_WAR_BOSS) {
						BLBigMonsterHPView bLBigMonsterHPView = HeadViewManager.CreateOnModelByRoleInfo<BLBigMonsterHPView>(character, name);
						bLBigMonsterHPView.InitContent(elementType);
						hpView = bLBigMonsterHPView;
					}else if(fightType == FightType.BOSS || fightType == FightType.TEAM){
						//排行榜的模型血量
						BLMechaHPView bLMechaHPView = HeadViewManager.CreateOnModelByRoleInfo<BLMechaHPView>(character, name);
						bLMechaHPView.InitContent(elementType);
						hpView = bLMechaHPView;
					}
				}
			} else if (roleType == RoleType.Fenshen && name == "nvcike") {
				RoleCollection roleCollection = PkLogicManager.GetInstance().GetCrtRoleCollection();
				RoleCollectionViewer enemyRoleCollectionViewer = PkViewManager.GetInstance().GetRoleCollectionViewerById(zoneId, playerId);
				if (enemyRoleCollectionViewer != null) {
					if (roleCollection.IsMyThreateningEnemy(enemyRoleCollectionViewer.thisRoleCollection)) {
						BLBigMonsterHPView bLBigMonsterHPView = HeadViewManager.CreateOnModelByRoleInfo<BLBigMonsterHPView>(character, name);
						bLBigMonsterHPView.InitContent(elementType);
						hpView = bLBigMonsterHPView;
					} else {//排行榜的模型血量
						BLMechaHPView bLMechaHPView = HeadViewManager.CreateOnModelByRoleInfo<BLMechaHPView>(character, name);
						bLMechaHPView.InitContent(elementType);
						hpView = bLMechaHPView;
					}
				}
			}
			return hpView;
		}
	}
}
