/*
 * Carries one list of ArmyBossRankRecord rows in tag 1 for a legion boss raid ranking.
 * protobuf-net fills the list through its getter, and undeclared fields are kept in the extension
 * object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.armyboss;
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyGetLegionBossRaidRankInfoListChanged")]
	public class DataNotifyGetLegionBossRaidRankInfoListChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyGetLegionBossRaidRankInfoListChanged() {}
	    /// <summary>
	    /// The list is never null, and an empty list means the server sent no rank rows. Merging
	    /// into a reused instance appends the new rows after the existing ones.
	    /// </summary>
	    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossRankRecord> _rankRecord = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossRankRecord>();
		[global::ProtoBuf.ProtoMember(1, Name=@"rankRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossRankRecord> rankRecord
		{
			get { return _rankRecord; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
}
