/*
 * A serializable record that pairs a BottleType with an id and a times count.
 */
using System;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using Telderix.NewPk.Core;
namespace Telderix.NewPk.Core
{
	[Serializable]
	public class PickUpElement
	{
		public BottleType type;
		public int id;
        public int times;
    }
}
