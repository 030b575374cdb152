/*
 * Carries one ranking refresh from the server. When a message is deserialized into a new instance,
 * protobuf-net fills the role, union and arena lists, the matching self entries and the worship
 * counters. Fields are matched by their ProtoMember tag number, not by name or declaration order,
 * so type is declared second but is read from wire field 9. Fields with tags this class does not
 * declare are kept in the extension object, so the message can be written back out without losing
 * them.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyRankingGetRankListByTypeChanged")]
	public class DataNotifyRankingGetRankListByTypeChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyRankingGetRankListByTypeChanged() {}
	    /// <summary>
	    /// The list is read-only and created with the object, so it is never null. protobuf-net
	    /// fills it through the getter, adding one RoleRankInfo per repeated entry, and an empty
	    /// list means the message held no roles.
	    /// </summary>
	    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo> _roles = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo>();
		[global::ProtoBuf.ProtoMember(1, Name=@"roles", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo> roles
		{
			get { return _roles; }
		}

		/// <summary>
		/// Zero is the DefaultValue, so a zero type is never written and a missing type reads back
		/// as zero; receivers cannot tell the two cases apart.
		/// </summary>
		private int _type = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// This stays null when the message has no field 2, and a null value is also left off the
		/// wire, so readers must null-check it before use.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo _selfRole = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="selfRole", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo selfRole
		{
			get { return _selfRole; }
			set { _selfRole = value; }
		}
	    /// <summary>
	    /// The unions and arenas lists follow the same pattern as roles. Merging into a reused
	    /// instance appends to these lists rather than replacing their contents.
	    /// </summary>
	    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.ranking.UnionRankInfo> _unions = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.ranking.UnionRankInfo>();
		[global::ProtoBuf.ProtoMember(3, Name=@"unions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.ranking.UnionRankInfo> unions
		{
			get { return _unions; }
		}

	    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.ranking.ArenaRankInfo> _arenas = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.ranking.ArenaRankInfo>();
		[global::ProtoBuf.ProtoMember(4, Name=@"arenas", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.ranking.ArenaRankInfo> arenas
		{
			get { return _arenas; }
		}

		private net.telderix.gecaoshoulie.mgameproto.ranking.UnionRankInfo _selfUnion = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"selfUnion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.ranking.UnionRankInfo selfUnion
		{
			get { return _selfUnion; }
			set { _selfUnion = value; }
		}
		private net.telderix.gecaoshoulie.mgameproto.ranking.ArenaRankInfo _selfArena = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"selfArena", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.ranking.ArenaRankInfo selfArena
		{
			get { return _selfArena; }
			set { _selfArena = value; }
		}
		private int _used_worship_count = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"used_worship_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int used_worship_count
		{
			get { return _used_worship_count; }
			set { _used_worship_count = value; }
		}
	    /// <summary>
	    /// Each id is written as its own tag-8 varint because IsPacked is not set, and
	    /// TwosComplement makes a negative id take ten bytes.
	    /// </summary>
	    private readonly global::System.Collections.Generic.List<int> _worshipedPlayerId = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(8, Name=@"worshipedPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> worshipedPlayerId
		{
			get { return _worshipedPlayerId; }
		}

		/// <summary>
		/// This is the store for fields this class does not declare. GetExtensionObject creates it
		/// lazily, and only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
