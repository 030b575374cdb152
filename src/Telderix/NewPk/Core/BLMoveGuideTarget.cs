/*
 * Plain data pair of a position and a range, with no behaviour.
 */
using UnityEngine;
namespace Telderix.NewPk.Core {
    public class BLMoveGuideTarget {
        public Vector3 position;
        public float range;
    }
}
