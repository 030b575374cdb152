using UnityEngine;

namespace Telderix.GameGuide
{
	/// <summary>
	/// NoSupport is first and so is 0, so a default GameGuideType means an empty guide.
	/// </summary>
	public enum GameGuideType
	{	
		//空引导
		NoSupport,
		
		//强制
		Force,
		
		//非强制
		NoForce,
		
		//指示
		IndicateIntroduce,
		
		//介绍
		Introduce,
	}
	
}
