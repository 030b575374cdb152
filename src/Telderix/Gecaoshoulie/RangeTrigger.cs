/*
 * Plain data holder pairing a model object with a position and a range.
 */
using UnityEngine;
using Telderix.NewPk.View;
using net.telderix.common;

namespace Telderix.Gecaoshoulie
{
	public class RangeTrigger
	{
		public GameObject model;
		public Vector3 position;
		public float range;
	}
}
