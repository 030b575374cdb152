using UnityEngine;
using Telderix.UI; 

namespace Telderix.FeatureGate{
/// <summary>
/// Numbering starts at 1, so default(FeatureGateState), which is 0, matches no named member.
/// </summary>
public enum FeatureGateState
{
		//显示，但是需要激活，操作的时候弹出对话框
		ShowButLock = 1,
	
		//显示，可以激活
		ShowFree = 2,
	
		//隐藏，等待该系统激活
		Hidden = 3,
			
		//激活中
		Activating = 4,
	
		//关闭
		Closed = 5,
	}
}
