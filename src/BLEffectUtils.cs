/*
 * Static helpers that attach spawned effect objects to a parent or to a named node of a character,
 * choose effect prefab names from model and action tables, and schedule delayed showing and hiding
 * through LogicTime. loadPrefabToGameObject is the main path: it hides the effect, positions it,
 * makes sure it has an EffectAutoFollow, sets up following from its EffectConfigInfo, and shows it
 * again at the end. While a PK scene exists and the PK is not completed, it also calls
 * RegisterDelay, RegisterAnim, DelaySetWorld and ClearTrialRender, and registers the effect's
 * particles. LoadEffectForModel and SetFlowTex load a role's advanced battle effects and write
 * flow-texture values into the character's body materials.
 */
using System;
using Telderix.NewPk.Core;
using Telderix.UI;
using UnityEngine;

using net.telderix.common;
using Telderix.Common;
using Telderix.NewPk;
using net.telderix.unitytools.utils;
using net.telderix.utils;
using net.telderix.gecaoshoulie;
using net.telderix.gecaoshoulie.effects;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.NewPk.View;


public class BLEffectUtils {

	/// <summary>
	/// Multiplies the local scale and each particle system's start speed, start size and gravity
	/// modifier by the same factor. A factor of 2 doubles both the size and how fast and far the
	/// particles travel. Calls compound, so 2 and then 2 gives 4. A null array scales only the
	/// transform.
	/// </summary>
	public static void SetSize(Transform trans, float alpha, ParticleSystem[] ps)
	{
		trans.localScale *= alpha;
		if (ps != null)
		{
			for(int i=0; i<ps.Length;i++)
			{
				ps[i].startSpeed *= alpha;
				ps[i].startSize  *= alpha;
				ps[i].gravityModifier  *= alpha;
			}
		}
	}

	/**
	 * 延时
	 */
	public static void RegisterDelay(Transform trans, float addDelayTime = 0)
	{
		// Passing true also finds Delay components on children that are already inactive.
		Delay[] delays = trans.GetComponentsInChildren<Delay>(true);
		for (int i = 0; i < delays.Length; i++)
		{
			Delay delay = delays[i];
			if (delay != null)
			{
				// addDelayTime is added to both stages. For example, delayTime 0.5,
				// AdditionalDelayTime 0.2 and addDelayTime 1 show the object after 1.5 seconds
				// plus a further 1.2 seconds.
				Delay(delay, delay.gameObject, addDelayTime);
			}
		}
	}

	public static void RegisterAnim(Transform trans)
	{
		Animator[] anims = trans.GetComponentsInChildren<Animator>(true);
		for (int j = 0; j < anims.Length; j++)
		{
			// Each animator, inactive children included, is rebound before it is handed to
			// PkAnimatorManager.
			anims[j].Rebind();
			Telderix.NewPk.View.PkAnimatorManager.GetInstance().AddAnimator(anims[j]);
		}
	}

	public static void Delay(Delay delay, GameObject go, float addDelayTime)
	{
		// The object is hidden at once. The first timer waits delay.delayTime plus addDelayTime,
		// and DelayFunc then adds the second wait.
		go.SetActive(false);
		LogicTime.GetCurrent().DelayRunByTime(delay.delayTime + addDelayTime, () => {
			DelayFunc(go, delay.AdditionalDelayTime + addDelayTime);
		});
	}

	public static void DelayFunc(GameObject go, float additionalDelayTime)
	{
		// An additional time of exactly 0 shows the object in the same call, without starting
		// another timer.
		if (additionalDelayTime == 0)
		{
			go.SetActive(true);
		}
		else
		{
			LogicTime.GetCurrent().DelayRunByTime(additionalDelayTime, () => {
				go.SetActive(true);
			});
		}
	}

	public static void RegisterDisableEffect(GameObject go)
	{
		EffectConfigInfo eci = go.GetComponent<EffectConfigInfo>();
		if (eci != null)
		{
			// A positive delayRecyleOrDestroyTime schedules DisableEffect after that many seconds,
			// and exactly 0 schedules nothing. A negative value, or no EffectConfigInfo at all,
			// falls through to the 3-second default below.
			if (eci.delayRecyleOrDestroyTime > 0)
			{
				LogicTime.GetCurrent().DelayRunByTime(eci.delayRecyleOrDestroyTime, () => {
					DisableEffect(go);
				});
				return;
			}
			else if (eci.delayRecyleOrDestroyTime == 0)
			{
				return;
			}
		}
		
		LogicTime.GetCurrent().DelayRunByTime(3f, () => {
			DisableEffect(go);
		});
	}

	/**
	 * 销毁特效
	 */
	public static void DisableEffect(GameObject go)
	{
		// Only an existing object that is active in the hierarchy is handled, so a late timer on
		// an effect that is already hidden or destroyed does nothing. ResetParent runs before the
		// object is deactivated.
		if (go != null && go.activeInHierarchy)
		{
			EffectAutoFollow eaf = go.GetComponent<EffectAutoFollow>();
			eaf.ResetParent();
			go.SetActive(false);
		}
	}

	public static void DelaySetWorld(EffectAutoFollow eaf, EffectConfigInfo eci){
		// Nothing is scheduled unless delayForChangeToWorld is positive. The callback checks eaf
		// again because the component can be destroyed before the timer fires.
		if(eci != null && eci.delayForChangeToWorld > 0){
			LogicTime.GetCurrent().DelayRunByTime(eci.delayForChangeToWorld,()=>{
				if(eaf != null){
					eaf.SetWorld();
				}
			});
		}
	}

	public static void ClearTrialRender(GameObject go)
	{
		TrailRenderer[] tris = go.GetComponentsInChildren<TrailRenderer>(true);
		foreach (TrailRenderer tri in tris)
		{
			tri.enabled = false;
		}
	}

	public static void LoadZhanshiEffectForModel (Transform goTrans, string modelName)
	{
		// Takes the first table row whose modelName matches; with no row, nothing is loaded. The
		// names are split on ';' and each is loaded onto goTrans with needSetParent true.
		TmodelEffectzhanshiinfo4Proto predata = TmodelEffectzhanshiinfo4ProtoArrayCsvHelper.GetBy((s) => s.modelName == modelName);
		if (predata != null)
		{
			var heroEffect4Action = predata.zhanshiEffectNames.Split(new char[] { ';' });

			for (int i = 0; i < heroEffect4Action.Length; i++)
			{
				ModelEffectPreviewStateMachineBehaviour.loadPrefabToGameObject(heroEffect4Action[i], goTrans, true, false);
			}
		}
	}

	public static string GenEffectName (string modelName, string actionName,float moveSpeed)
	{
		string effectPath = "effect_" + modelName + "_" + actionName;
		string effectName = effectPath;
		// Example: model "m1" and action "run" give "effect_m1_run". At moveSpeed 2 that becomes
		// the first fixed name; at moveSpeed 1 it becomes the second; action "attack" keeps
		// "effect_m1_attack". A matching reqdetail table row overrides all of these.
		if ((effectPath.EndsWith ("_run") || effectPath.EndsWith ("_jipao")) && moveSpeed > 1) {
			effectName = "effect_buff_jipao13";
		}
		else if (effectPath.EndsWith ("_run")) 
		{
			effectName = "effect_feedback_yancheng_paobu_002";
		}
		TmodelEffectreqdetail4Proto predata = TmodelEffectreqdetail4ProtoArrayCsvHelper.GetBy((s) => s.modelName == modelName && s.actionName == actionName);
		if (predata != null) 
		{
			effectName = predata.effectPrefabName;
		}
		return effectName;
	}

	/// <summary>
	/// 加载特效并挂接到父对象
	/// </summary>
	/// <param name="effectGo"> 特效对象. </param>
	/// <param name="parentGo"> 挂接的父对象.  </param>
	/// <param name="needSetParent"> 是否需要设置父对象.</param> 
	/// <param name="bullet"> 是否子弹类别.</param> 
	public static float loadPrefabToGameObject (GameObject effectGo, Transform parentGo, bool needSetParent = false, bool bullet = false)
	{
		// Returns the EffectConfigInfo's delayRecyleOrDestroyTime, or 0 when there is no config,
		// when parentGo is null, or when an exception is caught and logged.
		try
		{
			if (parentGo == null) {
                if(BLDebug.isLogWarningEnabled){BLDebug.LogWarning(effectGo.name + " 尝试过但是parentGo isnull，直接返回null");}
				return 0;
			}
			// Both branches set the same position; the bullet case only adds a log line.
			if (bullet) {
				if (BLDebug.isLogEnabled)
                    BLDebug.Log ("子弹类别的特效，每次出现时实例一个新的实例, 突出状态时销毁");
				effectGo.transform.position = parentGo.transform.position;
			}else{
				effectGo.transform.position = parentGo.transform.position;
			}
			// The effect stays inactive during setup and is shown again after all configuration is
			// done.
			effectGo.SetActive (false);
			EffectConfigInfo eci = effectGo.GetComponent<EffectConfigInfo> ();
			EffectAutoFollow eaf = effectGo.GetComponent<EffectAutoFollow> ();
			
			if (eaf == null) {
				eaf = effectGo.AddComponent<EffectAutoFollow> ();
			}
			// With no config, autoSize is off. With needSetParent, the local transform is reset
			// against the effect's current parent; no new parent is assigned here. Names
			// containing "_run" get the parent as both targets.
			if(eci == null){//default
				eaf.autoSize = false;
				if (parentGo != null && needSetParent) {
					effectGo.transform.localPosition = Vector3.zero;
					effectGo.transform.localRotation = Quaternion.identity;	
					effectGo.transform.localScale = Vector3.one;
				}
				else {
					effectGo.transform.position = parentGo.position;
				}
				//名字包含run特殊处理
				if(effectGo.name.Contains("_run")){
					eaf.setTargetModel (parentGo, parentGo, true, true);
				}
			} else {
				eaf.autoSize = eci.autoSize;
				// This follow type detaches the effect into world space, targets the parent with
				// both flags false, and copies the parent's rotation once.
				if (eci.effectFollowType == EffectFollowType.NOT_FOLLOW_WITH_WORLD && parentGo != null) {
					effectGo.transform.parent = null;
					eaf.setTargetModel (parentGo, parentGo, false, false);
					effectGo.transform.rotation = parentGo.rotation;
				} else {

					bool haveEffectFollowType = false;
					Transform followTarget = null;

					// With no effectFollowName, only the listed types look up a node, named
					// through EffectFollowTypeUtil, on the parent's BLCharacter, with
					// SimpleCharacter as the fallback. With a name, that node is looked up
					// directly and followPaLife is set. followTarget stays null if no script or
					// node is found.
					if (string.IsNullOrEmpty (eci.effectFollowName)) {
						switch (eci.effectFollowType) {
						case EffectFollowType.E_Foot_L:
						case EffectFollowType.E_Foot_R: 
						case EffectFollowType.E_head: 
						case EffectFollowType.E_Hand_L: 
						case EffectFollowType.E_Shoulder_L: 
						case EffectFollowType.E_Hand_R01: 
						case EffectFollowType.E_Hand_R02: 
						case EffectFollowType.E_Hand_R: 
						case EffectFollowType.E_Shoulder_R: 
						case EffectFollowType.E_back:
						case EffectFollowType.E_Spine: 
						case EffectFollowType.E_top:
						case EffectFollowType.E_wing_L:
						case EffectFollowType.E_wing_R:
						case EffectFollowType.E_ud_01:
						case EffectFollowType.E_ud_02:
						case EffectFollowType.E_ud_03:
						case EffectFollowType.E_ud_04:
						case EffectFollowType.E_ud_05:
							haveEffectFollowType = true;
							if (parentGo != null) {
								BLCharacter blChar = parentGo.GetComponent<BLCharacter>();
								if(blChar != null){
									if (blChar.modelInfo != null) {
										followTarget = blChar.modelInfo.GetNode(EffectFollowTypeUtil.GetEffectFollowTypeStr(eci.effectFollowType));
									}
									else if (BLDebug.isLogErrorEnabled){BLDebug.LogError("blCharacter has no modelInfo" + parentGo.name);}
								}else{
									SimpleCharacter sc = parentGo.GetComponent<SimpleCharacter>();
									if(sc != null){
										followTarget = sc.modelInfo.GetNode(EffectFollowTypeUtil.GetEffectFollowTypeStr(eci.effectFollowType));
									}else if (BLDebug.isLogErrorEnabled){BLDebug.LogError("模型缺失character脚本");}
								}
							}
							break;
						}
					} else {
						haveEffectFollowType = true;
						eaf.followPaLife = true;
						if (parentGo != null) {
							BLCharacter blChar = parentGo.GetComponent<BLCharacter>();
							if(blChar != null){
								if (blChar.modelInfo != null) {
									followTarget = blChar.modelInfo.GetNode(eci.effectFollowName);
								}
								else if (BLDebug.isLogErrorEnabled){BLDebug.LogError("blCharacter has no modelInfo" + parentGo.name);}
							}else{
								SimpleCharacter sc = parentGo.GetComponent<SimpleCharacter>();
								if(sc != null){
									followTarget = sc.modelInfo.GetNode(eci.effectFollowName);
								}else if (BLDebug.isLogErrorEnabled){BLDebug.LogError("模型缺失character脚本");}
							}
						}
					}

					// FOLLOW_MODEL passes the parent as both targets. A node type passes the node
					// first, and then either the parent, when needFollowRoleRotation is set, or
					// the node again. needFollowRoleRotation alone passes null and then the
					// parent.
					if (eci.effectFollowType == EffectFollowType.FOLLOW_MODEL && parentGo != null) {
						eaf.setTargetModel (parentGo, parentGo, true, true);
					} else if (haveEffectFollowType && parentGo != null) {
						if (eci.needFollowRoleRotation) {
							eaf.setTargetModel (followTarget, parentGo, true, true);
						} else {
							eaf.setTargetModel (followTarget, followTarget, true, true);
						}
					} else if (eci.needFollowRoleRotation && parentGo != null) {
						eaf.setTargetModel (null, parentGo, true, true);
					}
				}
			}
			// Outside a running PK, a positive delayRecyleOrDestroyTime hands the effect to
			// ResEffectManager to be disabled later instead.
			if(PkSceneManager.InstanceWithNotCreate!=null && !PkLogicManager.GetInstance().stateMachine.IsPkCompleted())
			{
				RegisterDelay(effectGo.transform);
				RegisterAnim(effectGo.transform);
				DelaySetWorld(eaf,eci);
				ClearTrialRender(effectGo);
				PkParticleManager.GetInstance().AddParticleSystem(effectGo, true);
			}else if(eci!=null && eci.delayRecyleOrDestroyTime > 0){//现在一般用在LoginSceneBG中，用的特效如果不销毁会造成越来越多，导致变卡
				ResEffectManager.Instance.DelayDisable(effectGo,eci.delayRecyleOrDestroyTime);
			}
			AudioManager.Instance.AdjustEffectAudioVol(effectGo);
			effectGo.SetActive (true);
			ViewUtils.SetLayer(effectGo,"Effect");

			return eci!=null?eci.delayRecyleOrDestroyTime:0;

		}
		catch (Exception err)
		{
            if(BLDebug.isLogErrorEnabled){BLDebug.LogError("loadPrefabToGameObject|出错了|effectPrefabPath=" + effectGo.name + "|parentGo" + parentGo + "needSetParent=" + needSetParent + "|bullet=" + bullet + "|" + err);}
			Debug.LogException(err);
		}
		return 0;
	}


	/**
	 * 加载英雄特效，仅仅在战斗场景load
	 */

	public static void LoadEffectForModel (BLCharacter character, int roleId, int level, Transform effectTrans)
	{
		// The level is turned into a reform stage before the table lookup.
		level = MechaReformUtil.GetReformStage(level);
		TroleadvancedAdvancedeffect4Proto predataAE = EffectUtils.GetTapByRoleId(roleId, level);
		if (predataAE != null)
		{
			Transform goTrans = character.transform;

			//BehindEffectBattle
			string behindEffectPrefabName = predataAE.behindEffectBattle;
			GameObject behindEffect = ModelEffectPreviewStateMachineBehaviour.loadPrefabToGameObject(behindEffectPrefabName, goTrans, true, false);
			// A loaded effect that has no parent is put under effectTrans. The sole effect below
			// is never reparented.
			if (behindEffect && !behindEffect.transform.parent)
			{
				behindEffect.transform.SetParent(effectTrans);
			}

			//ApertureModleEffectBattle
			string apertureModleEffectBattlePrefabName = predataAE.apertureModleEffectBattle;
			GameObject apertureEffect = ModelEffectPreviewStateMachineBehaviour.loadPrefabToGameObject(apertureModleEffectBattlePrefabName, goTrans, true, false);
			if (apertureEffect && !apertureEffect.transform.parent)
			{
				apertureEffect.transform.SetParent(effectTrans);
			}

			//BodyEffectBattle 身体特效
			SetFlowTex(predataAE.bodyEffectBattle, character);

			//WeaponEffectBattle
			var weaponEffects = predataAE.weaponEffectBattle.Split(new char[] { ';' });
			for (int j = 0; j < weaponEffects.Length; j++)
			{
				GameObject weaponEffect = ModelEffectPreviewStateMachineBehaviour.loadPrefabToGameObject(weaponEffects[j], goTrans, true, false);
				if (weaponEffect && !weaponEffect.transform.parent)
				{
					weaponEffect.transform.SetParent(effectTrans);
				}
			}

			//SoleEffectBattle
			string soleEffectBattlePrefabName = predataAE.soleEffectBattle;
			ModelEffectPreviewStateMachineBehaviour.loadPrefabToGameObject(soleEffectBattlePrefabName, goTrans, true, false);
		}
	}

	/// <summary>
	/// 设置身体上的发光效果.
	/// </summary>
	public static void SetFlowTex(string effectInfo, BLCharacter character)
	{
		if (!string.IsNullOrEmpty(effectInfo) && character != null)
		{
			// Five ';'-separated fields, in order: texture name, U speed, V speed, emission and
			// hex colour. For example, "t;0.5;0;1.2;" followed by a colour gives speedX 0.5,
			// speedY 0 and emission 1.2.
			string[] properties = effectInfo.Split(new char[] { ';' });

			//流光贴图
			Texture2D flowTex = GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.Common.ResTextureManager>.Instance.Instiantiate(properties[0]) as Texture2D;
			float speedX = float.Parse(properties[1]);
			float speedY = float.Parse(properties[2]);
			float flowEmission = float.Parse(properties[3]);
			//流光光颜色
			Color flowColor = StringUtil.HexToColor(properties[4]);
			Renderer[] renders = character.gameObject.GetComponentsInChildren<Renderer>(true);
			for (int i = 0; i < renders.Length; i++)
			{
				Renderer render = renders[i];
				if (render.sharedMaterial == null)
					continue;
				// Renderers with these shaders are skipped entirely. Renderers whose material name
				// contains "weapon" are still added to bodyRenders but receive no flow values.
				if ((render.sharedMaterial.shader).name.Contains("Particles") 
				    || (render.sharedMaterial.shader).name.Contains("CGwell FX")
				    || (render.sharedMaterial.shader).name.Contains("Effect/Rim"))
				{
					continue;
				}
				character.bodyRenders.Add(render);

				if ((render.sharedMaterial).name.Contains("weapon"))continue;
				// This is the renderer's own material instance, so the values apply only to this character.
				Material instance = render.material;
				instance.SetTexture("_FlowTex", flowTex);
				instance.SetFloat("_uvSpeedX", speedX);
				instance.SetFloat("_uvSpeedY", speedY);
				instance.SetFloat("_FlowEmission", flowEmission);
				instance.SetColor("_FlowColor", flowColor);
			}
		}
	}

}
