// Stand-in for the MotionBlurNew camera image effect: a component that is switched on and off and blurs nothing.
using UnityEngine;

public class MotionBlurNew : MonoBehaviour
{
}
