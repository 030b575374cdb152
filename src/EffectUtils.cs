using UnityEngine;

using net.telderix.common;
using net.telderix.utils;
using net.telderix.unitytools.utils;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.Common;
using Telderix.UI;

/// <summary>
/// Effects outside the fight (BLEffectUtils has the fight's): the glow of an item or equipment
/// icon in the interface, and the advanced-stage effects of a model shown in the main city or in
/// a window.
/// </summary>
public static class EffectUtils
{
	/// <summary>
	/// Marks the effects loaded here, so HideEffect and a reload find and remove only them.
	/// </summary>
	private class LoadedEffect : MonoBehaviour
	{
	}

	/// <summary>
	/// Puts the icon effects of the item (or equipment) itemId under effectNode, in place of the
	/// ones the node had: the effect row (TbackpackItemeffect4Proto) is the equipment's
	/// equipEffectId when isEquipment is set, else the backpack item's itemEffectId (each falls
	/// back to the other table when the id is not in the first), and its quality, flowing-light
	/// and shine effects that are set are loaded. An item without an effect row shows none.
	/// itemCount is the number shown in the cell; the effect does not depend on it.
	/// </summary>
	public static void LoadItemEffect(int itemId, Transform effectNode, long itemCount = 0, bool isEquipment = false)
	{
		if (effectNode == null)
		{
			return;
		}
		HideEffect(effectNode);

		TbackpackItemeffect4Proto effect = TbackpackItemeffect4ProtoArrayCsvHelper.GetById(GetItemEffectId(itemId, isEquipment));
		if (effect == null)
		{
			return;
		}
		AddItemEffect(effect.itemPingziEffect, effectNode);
		AddItemEffect(effect.itemFlowEffect, effectNode);
		AddItemEffect(effect.itemShineEffect, effectNode);
	}

	private static int GetItemEffectId(int itemId, bool isEquipment)
	{
		TbackpackItem4Proto item = TbackpackItem4ProtoArrayCsvHelper.GetById(itemId);
		TequipTequip4Proto equip = TequipTequip4ProtoArrayCsvHelper.GetById(itemId);
		if ((isEquipment && equip != null) || item == null)
		{
			return equip != null ? equip.equipEffectId : 0;
		}
		return item.itemEffectId;
	}

	private static void AddItemEffect(string effectName, Transform effectNode)
	{
		if (string.IsNullOrEmpty(effectName))
		{
			return;
		}
		GameObject go = ResEffectManager.Instance.GetEffect(effectName);
		if (go == null)
		{
			return;
		}
		go.name = effectName;
		go.transform.SetParent(effectNode, false);
		go.transform.localPosition = Vector3.zero;
		go.transform.localRotation = Quaternion.identity;
		go.transform.localScale = Vector3.one;
		go.layer = effectNode.gameObject.layer;
		go.AddComponent<LoadedEffect>();
		go.SetActive(true);
	}

	/// <summary>
	/// Removes the effects loaded here from trans and everything under it (a cell's icon
	/// effects, or a model's advanced-stage effects).
	/// </summary>
	public static void HideEffect(Transform trans)
	{
		if (trans == null)
		{
			return;
		}
		LoadedEffect[] effects = trans.GetComponentsInChildren<LoadedEffect>(true);
		for (int i = 0; i < effects.Length; i++)
		{
			GameObject go = effects[i].gameObject;
			go.SetActive(false);
			go.transform.SetParent(null, false);
			Object.Destroy(go);
		}
	}

	/// <summary>
	/// The showcase effects of a model; the same as in the fight.
	/// </summary>
	public static void LoadZhanshiEffectForModel(Transform goTrans, string modelName)
	{
		BLEffectUtils.LoadZhanshiEffectForModel(goTrans, modelName);
	}

	/// <summary>
	/// The advanced-effect row of a role at a reform stage (orderId), or null.
	/// </summary>
	public static TroleadvancedAdvancedeffect4Proto GetTapByRoleId(int roleId, int stage)
	{
		return TroleadvancedAdvancedeffect4ProtoArrayCsvHelper.GetBy(s => s.roleId == roleId && s.orderId == stage);
	}

	/// <summary>
	/// Hangs the advanced-stage effects of role roleId at reform level level on the character,
	/// in place of the ones it had: the main city's set (the *City columns) when inMainScene,
	/// else the set for the interface (the plain columns). Behind, aperture, weapon (';'
	/// separated) and sole effects are loaded on the model; the body column lights its body.
	/// </summary>
	public static void LoadEffectForModel(SimpleCharacter character, int roleId, int level, bool inMainScene)
	{
		if (character == null)
		{
			return;
		}
		Transform goTrans = character.transform;
		HideEffect(goTrans);

		TroleadvancedAdvancedeffect4Proto predataAE = GetTapByRoleId(roleId, MechaReformUtil.GetReformStage(level));
		if (predataAE == null)
		{
			return;
		}

		string behind = inMainScene ? predataAE.behindEffectCity : predataAE.behindEffect;
		string body = inMainScene ? predataAE.bodyEffectCity : predataAE.bodyEffect;
		string aperture = inMainScene ? predataAE.apertureModleEffectCity : predataAE.apertureModleEffect;
		string weapon = inMainScene ? predataAE.weaponEffectCity : predataAE.weaponEffect;
		string sole = inMainScene ? predataAE.soleEffectCity : predataAE.soleEffect;

		AddModelEffect(behind, goTrans);
		AddModelEffect(aperture, goTrans);
		SetFlowTex(body, character);
		if (!string.IsNullOrEmpty(weapon))
		{
			string[] weaponEffects = weapon.Split(new char[] { ';' });
			for (int j = 0; j < weaponEffects.Length; j++)
			{
				AddModelEffect(weaponEffects[j], goTrans);
			}
		}
		AddModelEffect(sole, goTrans);
	}

	private static void AddModelEffect(string effectName, Transform goTrans)
	{
		GameObject effect = ModelEffectPreviewStateMachineBehaviour.loadPrefabToGameObject(effectName, goTrans, true, false);
		if (effect != null)
		{
			effect.AddComponent<LoadedEffect>();
		}
	}

	/// <summary>
	/// The flowing light on the body, as in the fight (BLEffectUtils.SetFlowTex): effectInfo is
	/// "texture;speedX;speedY;emission;hexColor"; the body renderers (not effect shaders) are
	/// kept in the character's bodyRenders, and all but the weapon get the flow settings.
	/// </summary>
	private static void SetFlowTex(string effectInfo, SimpleCharacter character)
	{
		if (string.IsNullOrEmpty(effectInfo))
		{
			return;
		}
		string[] properties = effectInfo.Split(new char[] { ';' });

		Texture2D flowTex = GecaoMonoBehaviourSingleton4UnityGolbal<ResTextureManager>.Instance.Instiantiate(properties[0]) as Texture2D;
		float speedX = float.Parse(properties[1]);
		float speedY = float.Parse(properties[2]);
		float flowEmission = float.Parse(properties[3]);
		Color flowColor = StringUtil.HexToColor(properties[4]);
		Renderer[] renders = character.gameObject.GetComponentsInChildren<Renderer>(true);
		for (int i = 0; i < renders.Length; i++)
		{
			Renderer render = renders[i];
			if (render.sharedMaterial == null)
				continue;
			string shaderName = render.sharedMaterial.shader.name;
			if (shaderName.Contains("Particles") || shaderName.Contains("CGwell FX") || shaderName.Contains("Effect/Rim"))
				continue;
			if (!character.bodyRenders.Contains(render))
				character.bodyRenders.Add(render);

			if (render.sharedMaterial.name.Contains("weapon"))
				continue;
			Material instance = render.material;
			instance.SetTexture("_FlowTex", flowTex);
			instance.SetFloat("_uvSpeedX", speedX);
			instance.SetFloat("_uvSpeedY", speedY);
			instance.SetFloat("_FlowEmission", flowEmission);
			instance.SetColor("_FlowColor", flowColor);
		}
	}
}
