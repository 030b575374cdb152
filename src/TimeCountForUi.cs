/*
 * Runs a callback every frame from a MonoBehaviour while its GameObject is active in the
 * hierarchy. Init stores a duration, an end time on the real-time clock and the callback.
 */
using UnityEngine;

public class TimeCountForUi:MonoBehaviour
{
    public float countTime = 30f;
    public float endTime;
    public System.Action action;

    /// <summary>
    /// endTime is realtimeSinceStartup plus time, so it does not depend on Time.timeScale.
    /// </summary>
    public void Init(float time, System.Action action)
    {
        this.countTime = time;
        this.endTime = Time.realtimeSinceStartup + time;
        this.action = action;
    }

    /// <summary>
    /// endTime is not compared here, so the callback runs every frame the object is active until it
    /// is disabled or action is set to null.
    /// </summary>
    void Update()
    {
        if (gameObject.activeInHierarchy)
        {
            if (action != null)
            {
                action();
            }
        }
    }
}
