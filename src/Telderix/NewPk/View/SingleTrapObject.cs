/*
 * Plain data holder for one trap's effect transform, height, particle systems and animators.
 */
using UnityEngine;
namespace Telderix.NewPk.View
{
	public class SingleTrapObject
	{
		public Transform effectTrans;

		public float height;

		public ParticleSystem[] particleSystems;

		public Animator[] animators;
	}
}
