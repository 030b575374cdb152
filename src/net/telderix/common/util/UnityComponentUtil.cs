/*
 * Extension methods that return the component of type T already on an object, or add one to its
 * GameObject when none is found, with overloads taking a Component or a GameObject.
 */
using UnityEngine;

namespace net.telderix.common.util
{
    public static class UnityComponentUtil
    {
        public static T GetOrAddComponent<T>(this Component child) where T : Component
        {
            // A null argument is logged and returns null instead of throwing.
            if (child == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("UnityComponentUtil.GetOrAddComponent<" + typeof(T) + ">() but child==null,Mission: Impossible!!!");
                }
                return null;
            }
            T t = child.GetComponent<T>();
            // GetComponent yields null when T is absent, so AddComponent runs only then, and later
            // calls find the added component.
            if (t == null)
            {
                t = child.gameObject.AddComponent<T>();
            }
            return t;
        }

        public static T GetOrAddComponent<T>(this GameObject child) where T : Component
        {
            if (child == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("UnityComponentUtil.GetOrAddComponent<" + typeof(T) + ">() but child==null,Mission: Impossible!!!");
                }
                return null;
            }
            T t = child.GetComponent<T>();
            if (t == null)
            {
                t = child.gameObject.AddComponent<T>();
            }
            return t;
        }
    }
}
