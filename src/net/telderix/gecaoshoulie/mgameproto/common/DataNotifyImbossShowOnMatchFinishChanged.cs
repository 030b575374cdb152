/*
 * Delivers the outcome when a boss match finishes: a per-user result list plus three ints for boss
 * win, double-reward price and cosplay boss. The list is filled in place from repeated tag 2
 * entries, with one PkResult4User per occurrence.
 */
using System.ComponentModel;
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
  
	[global::ProtoBuf.ProtoContract(Name=@"DataNotifyImbossShowOnMatchFinishChanged")]
	[global::System.Serializable]
	public class DataNotifyImbossShowOnMatchFinishChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyImbossShowOnMatchFinishChanged() {}
		
		/// <summary>
		/// A read-only list. Each tag-2 entry on the wire appends one element in received order,
		/// and a message with no entries leaves the list empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.imbigboss.PkResult4User> _pkResult = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.imbigboss.PkResult4User>();
		[global::ProtoBuf.ProtoMember(2, Name=@"pkResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.imbigboss.PkResult4User> pkResult
		{
			get { return _pkResult; }
		}
  
		/// <summary>
		/// A flag held as an int. Because 0 is the default it is left out when writing, so an
		/// absent field reads as 0.
		/// </summary>
		private int _isBossWin;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isBossWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int isBossWin
		{
			get { return _isBossWin; }
			set { _isBossWin = value; }
		}
		/// <summary>
		/// For the same default-skipping reason, a price of 0 cannot be told apart from no price
		/// being sent.
		/// </summary>
		private int _doubleRewardPrice;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"doubleRewardPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int doubleRewardPrice
		{
			get { return _doubleRewardPrice; }
			set { _doubleRewardPrice = value; }
		}
		private int _isCosplayBoss;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isCosplayBoss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int isCosplayBoss
		{
			get { return _isCosplayBoss; }
			set { _isCosplayBoss = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
