/*
 * Carries the legion total leaderboard together with the player's own legion row. protobuf-net
 * appends rows from tag 1 to the list and sets the self record from tag 2, and any other tags are
 * kept in the extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using net.telderix.gecaoshoulie.mgameproto.armyboss;
namespace net.telderix.gecaoshoulie.mgameproto.common
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyGetLegionBossRaidLegionTotalRankListChanged")]
	public class DataNotifyGetLegionBossRaidLegionTotalRankListChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyGetLegionBossRaidLegionTotalRankListChanged() {}
	    /// <summary>
	    /// This is a repeated field with no setter, so the rows read from the wire are added to the
	    /// existing never-null list.
	    /// </summary>
	    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossLegionRankRecord> _billboardLegion = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossLegionRankRecord>();
		[global::ProtoBuf.ProtoMember(1, Name=@"billboardLegion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossLegionRankRecord> billboardLegion
		{
			get { return _billboardLegion; }
		}

		/// <summary>
		/// This is null when the message carries no field 2. Readers must check it before use, even
		/// when billboardLegion is not empty.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossLegionRankRecord _selfLegionRankRecord = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"selfLegionRankRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossLegionRankRecord selfLegionRankRecord
		{
			get { return _selfLegionRankRecord; }
			set { _selfLegionRankRecord = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
