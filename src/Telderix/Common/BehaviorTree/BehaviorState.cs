using UnityEngine;

namespace Telderix.Common.BehaviorTree {
/// <summary>
/// With no explicit values, Inactive is 0, and default(BehaviorState) is therefore Inactive.
/// </summary>
public enum BehaviorState
{
	//Behavior aren't currently in the middle of a tick
	Inactive,

	//Behavior tick was a failure
	Failure,

	//Behavior tick was a success
	Success,

	//Behavior tick was still running
	Running,
}
}
