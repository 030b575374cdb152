/*
 * Tags an effect as Normal (0) or Shouji (1); an unset tag reads as Normal.
 */
using UnityEngine;

using TW.Utility.DesignPattern;

namespace Telderix.Common {
    public enum EffectTag {
        Normal,
        Shouji,
    }
        
}
