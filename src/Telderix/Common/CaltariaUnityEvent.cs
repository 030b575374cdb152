/*
 * A sealed class with no members, so it holds no state or behavior.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.Common {
    public sealed class CaltariaUnityEvent
    {
    }
}
