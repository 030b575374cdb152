using UnityEngine;
using UnityEngine.Events;
using net.telderix.common;

/*! サイレントスイッチの状態をC#から受け取るプロトタイプ用実装 */
public class MuteSwitchDetector : GecaoMonoBehaviourSingleton4UnityGolbal<MuteSwitchDetector>
{                       
    /// <summary>
    /// The non-generic Serializable subclass lets Unity save this bool event and show its listeners
    /// in the Inspector.
    /// </summary>
    [System.Serializable]
    public class MuteSwitchChangedEvent : UnityEvent<bool> {}
    public MuteSwitchChangedEvent onMuteSwitchChanged;

    // サイレントスイッチが無効かどうか.
    public bool isMuted {
        get { return false; }
    }

    void Start()
    {
        // An event already assigned in the Inspector is kept; a new empty one is created only when
        // none exists.
        if (this.onMuteSwitchChanged == null)
        {
            this.onMuteSwitchChanged = new MuteSwitchChangedEvent();
        }
    }

    void OnDestroy()
    {
    }

    void OnMuteStateChanged(string message)
    {
        // bool.Parse takes "true" or "false" in any case and throws on other text, so listeners
        // are never invoked then.
        var muted = bool.Parse(message);
        this.onMuteSwitchChanged.Invoke(muted);
    }
}
