/*
 * Converts between Unity's Vector3 and the protocol type UnityVector3 in both directions by
 * copying the x, y and z components one to one.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;

namespace Telderix.SceneSync
{
    public static class SceneSyncUtil
    {
        public static Vector3 UnityVector3ToVector3(UnityVector3 unityVector3)
        {
            return new Vector3(unityVector3.x, unityVector3.y, unityVector3.z);
        }

        public static UnityVector3 Vector3ToUnityVector3(Vector3 vector3)
        {
            return new UnityVector3()
            {
                x = vector3.x,
                y = vector3.y,
                z = vector3.z
            };
        }
    }
}
