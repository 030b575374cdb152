/*
 * Unity component, one per GameObject, that holds an object's sync state and offers static
 * converters between Unity's Vector2, Vector3 and Quaternion and the protocol's UnityVector2,
 * UnityVector3 and UnityQuaternion, copying each component field by field.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;
/// <summary>
/// 帧同步物体类
/// </summary>
[DisallowMultipleComponent]
public class FrameSyncObject : MonoBehaviour
{
    public SyncMechaInfo syncMechaInfo;
    public string syncMechaInfoStr = string.Empty;
    private Animator animator;
    private Transform cachedTrans;
    public bool isLocalObject;

    /// <summary>
    /// Each instance starts with its own empty list of FrameSyncDataArray packets.
    /// </summary>
    public List<FrameSyncDataArray> opSyncList = new List<FrameSyncDataArray>();
    private static int uidIndex = 1;

    public static UnityVector2 getUnityVector2(UnityEngine.Vector2 v)
    {
        return new UnityVector2()
        {
            x = v.x,
            y = v.y,
        };
    }

    public static UnityEngine.Vector2 getVector2(UnityVector2 v)
    {
        return new UnityEngine.Vector2()
        {
            x = v.x,
            y = v.y,
        };
    }
    public static UnityVector3 getUnityVector3(UnityEngine.Vector3 v)
    {
        return new UnityVector3()
        {
            x = v.x,
            y = v.y,
            z = v.z,
        };
    }
    public static UnityEngine.Vector3 getVector3(UnityVector3 v)
    {
        // A null message vector becomes Vector3.zero instead of throwing; the other converters
        // read their argument's fields with no such check.
        if (null == v)
        {
            return UnityEngine.Vector3.zero;
        }
        return new UnityEngine.Vector3()
        {
            x = v.x,
            y = v.y,
            z = v.z,
        };
    }
    public static UnityQuaternion getUnityQuaternion(UnityEngine.Quaternion v)
    {
        return new UnityQuaternion()
        {
            x = v.x,
            y = v.y,
            z = v.z,
            w = v.w,
        };
    }
    /// <summary>
    /// Copies the four components as they are, without normalizing.
    /// </summary>
    public static UnityEngine.Quaternion getQuaternion(UnityQuaternion v)
    {
        return new UnityEngine.Quaternion()
        {
            x = v.x,
            y = v.y,
            z = v.z,
            w = v.w,
        };
    }
}
