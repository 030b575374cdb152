/*
 * Carries the player leaderboard for a legion boss raid as a list of ArmyBossRankRecord under tag
 * 1. The list exists from construction and is filled by protobuf-net, and unknown tags are stored
 * in the extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.armyboss;
namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyGetLegionBossRaidLegionRankListChanged")]
	public class DataNotifyGetLegionBossRaidLegionRankListChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyGetLegionBossRaidLegionRankListChanged() {}
	    /// <summary>
	    /// This list is read-only, so protobuf-net adds to it through the getter. An empty list
	    /// means field 1 was absent or held no entries.
	    /// </summary>
	    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossRankRecord> _billboardPlayer = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossRankRecord>();
		[global::ProtoBuf.ProtoMember(1, Name=@"billboardPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossRankRecord> billboardPlayer
		{
			get { return _billboardPlayer; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}		
}
