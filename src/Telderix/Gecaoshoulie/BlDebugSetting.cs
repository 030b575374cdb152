/*
 * Declares a global singleton component type with no members of its own.
 */
using UnityEngine;
using net.telderix.common;

namespace Telderix.Gecaoshoulie
{
    public class BlDebugSetting : GecaoMonoBehaviourSingleton4UnityGolbal<BlDebugSetting> {
    }
}
