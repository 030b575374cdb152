using UnityEngine;
using UnityEngine.UI;

using Telderix.Common;

/// <summary>
/// Shader settings of models and effects: where a model is drawn (main city, fight, showcase,
/// render texture of a window) decides whether its body is lit, culled on the back, outlined,
/// and how a window shows the model's render texture. A model's body materials are those of
/// every renderer under it, hidden ones too, except effect materials (particles, FX and rim
/// shaders), which keep their own settings.
/// </summary>
public static class PCNut
{
	/// <summary>UnityEngine.Rendering.CullMode.Off: both faces drawn (hollow floors, capes).</summary>
	private const int CullOff = 0;
	/// <summary>UnityEngine.Rendering.CullMode.Back: the usual back-face culling.</summary>
	private const int CullBack = 2;

	/// <summary>
	/// The material a window's raw image draws the render texture with for each light mode of
	/// the model's config (isAlphaEnable): mode 2 adds the picture over the window with its alpha,
	/// the others use the default interface material.
	/// </summary>
	private const string AdditiveAlphaMaterial = "Material/Unlit-AdditiveAddAlpha";

	/// <summary>
	/// Materials brought by an asset bundle carry their own copies of the shaders; each material
	/// under go (effects included) takes the player's shader of the same name again.
	/// </summary>
	public static void ModifyShader(this GameObject go)
	{
		if (go == null)
		{
			return;
		}
		Renderer[] renderers = go.GetComponentsInChildren<Renderer>(true);
		for (int i = 0; i < renderers.Length; i++)
		{
			Material[] materials = renderers[i].sharedMaterials;
			for (int j = 0; j < materials.Length; j++)
			{
				Material material = materials[j];
				if (material == null || material.shader == null)
				{
					continue;
				}
				Shader shader = ResShaderManager.Instance.Instiantiate(material.shader.name) as Shader;
				if (shader != null)
				{
					material.shader = shader;
				}
			}
		}
	}

	/// <summary>
	/// The model as drawn in the scenes: body without real-time light (_LightMode 0), both faces
	/// drawn when useCullOff is 1, else back faces culled.
	/// </summary>
	public static void ReplaceShaderNoL(this GameObject go, int useCullOff = 0)
	{
		Material[] materials = GetBodyMaterials(go);
		for (int i = 0; i < materials.Length; i++)
		{
			materials[i].SetFloat("_Cull", useCullOff == 1 ? CullOff : CullBack);
			materials[i].SetFloat("_LightMode", 0);
		}
	}

	public static void ReplaceShaderNoL(this Component character, int useCullOff = 0)
	{
		if (character != null)
		{
			character.gameObject.ReplaceShaderNoL(useCullOff);
		}
	}

	/// <summary>
	/// The model on the showcase platform, lit by the platform's lights; culling as in
	/// ReplaceShaderNoL.
	/// </summary>
	public static void ReplaceShader(Component character, int useCullOff)
	{
		if (character == null)
		{
			return;
		}
		Material[] materials = GetBodyMaterials(character.gameObject);
		for (int i = 0; i < materials.Length; i++)
		{
			materials[i].SetFloat("_Cull", useCullOff == 1 ? CullOff : CullBack);
		}
	}

	/// <summary>
	/// The model drawn into a window's render texture: lit in the config's light mode, outlined
	/// with outlineIntensity (8 when the model has no light row), culling as in ReplaceShaderNoL.
	/// </summary>
	public static void ReplaceShaderOutlineNoAlpha(this GameObject go, float outlineIntensity, int lightMode = 0, int useCullOff = 0)
	{
		Material[] materials = GetBodyMaterials(go);
		for (int i = 0; i < materials.Length; i++)
		{
			materials[i].SetFloat("_Cull", useCullOff == 1 ? CullOff : CullBack);
			materials[i].SetFloat("_LightMode", lightMode);
			materials[i].SetFloat("_Outline", outlineIntensity);
		}
	}

	/// <summary>
	/// The raw image that shows a model's render texture draws it as the light mode asks (see
	/// AdditiveAlphaMaterial).
	/// </summary>
	public static void ReplaceRawImageMat(this RawImage image, int lightMode)
	{
		if (image == null)
		{
			return;
		}
		image.material = lightMode == 2 ? ResShaderManager.Instance.GetMatInCache(AdditiveAlphaMaterial) : null;
	}

	/// <summary>
	/// A glowing body (a crystal tower in the fight): emission strength, its power and colour.
	/// </summary>
	public static void SetEmission(this GameObject go, float emission, float power, Color color)
	{
		Material[] materials = GetBodyMaterials(go);
		for (int i = 0; i < materials.Length; i++)
		{
			materials[i].SetFloat("_Emission", emission);
			materials[i].SetFloat("_EmissionPower", power);
			materials[i].SetColor("_EmissionColor", color);
		}
	}

	private static Material[] GetBodyMaterials(GameObject go)
	{
		var result = new System.Collections.Generic.List<Material>();
		if (go == null)
		{
			return result.ToArray();
		}
		Renderer[] renderers = go.GetComponentsInChildren<Renderer>(true);
		for (int i = 0; i < renderers.Length; i++)
		{
			Material[] materials = renderers[i].sharedMaterials;
			for (int j = 0; j < materials.Length; j++)
			{
				Material material = materials[j];
				if (material == null || result.Contains(material))
				{
					continue;
				}
				string shaderName = material.shader == null ? string.Empty : material.shader.name;
				if (shaderName.Contains("Particles") || shaderName.Contains("CGwell FX") || shaderName.Contains("Effect/Rim"))
				{
					continue;
				}
				result.Add(material);
			}
		}
		return result.ToArray();
	}
}
