/*
 * Aptitude panel data: one attribute attachment row (count, attribute type, value, percent text,
 * quality) and the panel types.
 */
using UnityEngine;
using DreamTeam.MVC;
using net.telderix.gecaoshoulie.mgameproto.shop;
using net.telderix.gecaoshoulie.mgameproto.mechatype;
using net.telderix.gecaoshoulie.mgameproto.material;
using net.telderix.common.redis.cluster;

namespace Telderix.UI {
	/// <summary>
	/// 资质属性附加的类
	/// </summary>
	public struct AptitudeAttachmentAttr {
		public int count;
		public net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType type;
		public int value;
		public string percent;
		public PropQuality quality;
	}
	
	/// <summary>
	/// 資質面板類型
	/// </summary>
	public enum AptitudeType
	{
		/// <summary>
		/// Values run 17 to 22 without gaps; 0 is not a member, so default(AptitudeType) is
		/// unnamed.
		/// </summary>
		HealthPoint = 17,		//生命
		Attak = 18,				//攻击
		Penetration = 19,		//穿透
		Defense = 20,			//防御
		Cirt = 21,				//暴击
		CirtDamage = 22,	// 傷害
	}

}
