/*
 * Refreshes the player's main StarCraft resource raid state. It holds the player's own info and
 * daily info as single embedded messages, plus two lists of resource nodes. Both lists use the
 * StarCraftResourceNode4Client type, so only the tag (4 or 5) separates node entries from plunder
 * player entries.
 */
using System.ComponentModel;
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
  
	[global::ProtoBuf.ProtoContract(Name=@"DataNotifyStarCraftUpdateMainInfoChanged")]
	[global::System.Serializable]
	public class DataNotifyStarCraftUpdateMainInfoChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyStarCraftUpdateMainInfoChanged() {}
		
		/// <summary>
		/// Null when tag 2 is absent, which the class allows because every field is optional.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftMyInfo _myInfo = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"myInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftMyInfo myInfo
		{
			get { return _myInfo; }
			set { _myInfo = value; }
		}
		/// <summary>
		/// Independent of myInfo: either can be present without the other.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftMyDailyInfo _myDailyInfo = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"myDailyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftMyDailyInfo myDailyInfo
		{
			get { return _myDailyInfo; }
			set { _myDailyInfo = value; }
		}
		/// <summary>
		/// A read-only list that is appended to while reading. Each tag-4 occurrence adds one node,
		/// in wire order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftResourceNode4Client> _node4Client = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftResourceNode4Client>();
		[global::ProtoBuf.ProtoMember(4, Name=@"node4Client", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftResourceNode4Client> node4Client
		{
			get { return _node4Client; }
		}
  
		/// <summary>
		/// The element type matches node4Client, so a wrong tag would not fail to decode. It would
		/// silently place entries in the wrong list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftResourceNode4Client> _plunderPlayer4Client = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftResourceNode4Client>();
		[global::ProtoBuf.ProtoMember(5, Name=@"plunderPlayer4Client", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftResourceNode4Client> plunderPlayer4Client
		{
			get { return _plunderPlayer4Client; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
