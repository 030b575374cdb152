/*
 * A two-argument UnityEvent subclass whose type parameters are named GuideEntity and Transform.
 */
using UnityEngine;
using UnityEngine.Events;

namespace Telderix.GameGuide
{
	public class GuideEvent<GuideEntity, Transform> : UnityEvent<GuideEntity,Transform>
	{
	}
}
