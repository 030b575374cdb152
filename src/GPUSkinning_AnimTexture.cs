using UnityEngine;

/// <summary>
/// One baked GPU-skinning clip as stored in a model's "_gpuskinanimator" bundle: the bone-matrix
/// texture as raw colours, the clip's length and frame rate, and the attachment nodes. name is
/// "model@action", which CaltariaGPUSkinning cuts back to the action name.
/// </summary>
[System.Serializable]
public class GPUSkinning_AnimTexture
{
    public string name;

    /// <summary>
    /// Clip length in seconds.
    /// </summary>
    public float length;

    public int fps;

    /// <summary>
    /// The matrix texture's pixels, row by row; CaltariaAnimatorManager copies them into a
    /// half-float texture.
    /// </summary>
    public Color[] colorBuffer;

    /// <summary>
    /// Texels used by one frame of bone matrices.
    /// </summary>
    public int matricesTexFrameTexels;

    /// <summary>
    /// Paths of the attachment nodes and their positions, index for index.
    /// </summary>
    public string[] nodePaths;

    public Vector3[] nodePts;
}
