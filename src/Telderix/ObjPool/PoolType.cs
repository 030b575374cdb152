using UnityEngine;

namespace Telderix.ObjPool
{
	/// <summary>
	/// ab is 0 and res is 1.
	/// </summary>
	public enum PoolType {
		ab,//ab资源池
		res//res资源池
	}
}
