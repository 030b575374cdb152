using UnityEngine;

/// <summary>
/// 音效名称与音效资源的对应
/// </summary>
public class CaltariaAudioClip
{
    /// <summary>
    /// Name used to look the clip up in the UI and background lists.
    /// </summary>
    public string audioName;

    public AudioClip audioClip;
}
