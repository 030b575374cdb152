using UnityEngine;

/// <summary>
/// The baked GPU-skinning clips of one model, loaded from its "&lt;model&gt;_gpuskinanimator"
/// bundle by CaltariaAnimatorManager.
/// </summary>
public class GPUSkinning_Animator : ScriptableObject
{
    public GPUSkinning_AnimTexture[] animTextures;
}
