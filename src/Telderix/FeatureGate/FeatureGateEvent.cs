/*
 * Declares a UnityEvent carrying an int, and a pair linking a running gate id to its panel.
 */
using UnityEngine;
using Telderix.FeatureGate.UI;
using UnityEngine.Events;

namespace Telderix.FeatureGate
{
    public class FeatureGateEvent : UnityEvent<int>
    {
    }

    public class FeatureGateRunnningEntity
    {
        public int id = 0;
        public FeatureGatePanel panel = null;
    }

}
