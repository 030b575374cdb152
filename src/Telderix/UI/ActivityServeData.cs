/*
 * Server data for one activity; a default value leaves receivedReward, nums and types null and
 * both times at 0.
 */
using UnityEngine;
using System.Collections.Generic;
using DreamTeam.MVC;
using Telderix.DataCenter;
using Telderix.Common;
using ActivityType = Telderix.UI.ActivityType;
using net.telderix.gecaoshoulie.mgameproto.common;
//活动开启条件的数据类
namespace Telderix.UI
{
	public struct ActivityServeData
	{
		public List<int> receivedReward;
		public int[] nums;
		public int[] types;
		public long startTime;
		public long endTime;
	}
	
}
