/*
 * Four effect quality levels, implicitly numbered 0 (High) to 3.
 */
using UnityEngine;

namespace FxProNS {
public enum EffectsQuality {High, Normal, Fast, Fastest};

}
