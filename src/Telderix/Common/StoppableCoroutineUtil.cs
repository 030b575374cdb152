/*
 * Starts a nested-iterator coroutine on the given behaviour and returns the handle whose Stop ends
 * it.
 */
using System.Collections;
using UnityEngine;

namespace Telderix.Common {
    public static class StoppableCoroutineUtil
    {
        public static StoppableCoroutine StartCoroutine(MonoBehaviour monoBehaviour, IEnumerator routine)
        {
            return new StoppableCoroutine(monoBehaviour, routine);
        }
    }
}
