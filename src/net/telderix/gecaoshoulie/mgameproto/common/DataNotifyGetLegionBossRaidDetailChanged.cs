/*
 * Describes the legion boss raid state in one message: boss model, buff and bonus, remaining and
 * total hit points, three leaderboards, the player's own points and rank, several long time fields
 * and a mecha id list. protobuf-net decodes each field by tag, and tags 11 to 15 are declared out
 * of numeric order without affecting decoding. In a fresh instance, scalar fields default to zero
 * and lists start empty, so a message that omits a field leaves it at that default.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyGetLegionBossRaidDetailChanged")]
	public class DataNotifyGetLegionBossRaidDetailChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyGetLegionBossRaidDetailChanged() {}
		
		/// <summary>
		/// bossModel, buffType and currentBonus are plain varint ints that default to zero. A zero
		/// value is not written, and a missing field reads back as zero.
		/// </summary>
		private int _bossModel = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bossModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int bossModel
		{
			get { return _bossModel; }
			set { _bossModel = value; }
		}
		private int _buffType = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buffType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buffType
		{
			get { return _buffType; }
			set { _buffType = value; }
		}
		private int _currentBonus = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"currentBonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int currentBonus
		{
			get { return _currentBonus; }
			set { _currentBonus = value; }
		}
		/// <summary>
		/// Both hit-point fields are long. A ratio such as 2500000000 left of 5000000000 total must
		/// therefore be computed in long or floating point, because casting either value to int
		/// overflows past 2147483647.
		/// </summary>
		private long _bossLeftHP = default(long);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bossLeftHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long bossLeftHP
		{
			get { return _bossLeftHP; }
			set { _bossLeftHP = value; }
		}
		/// <summary>
		/// Tag 11 is declared after tag 4 and still decodes correctly, because protobuf-net matches
		/// on the number alone. A missing total reads as zero, so a caller dividing by it needs a
		/// guard.
		/// </summary>
		private long _bossTotalHP = default(long);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"bossTotalHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long bossTotalHP
		{
			get { return _bossTotalHP; }
			set { _bossTotalHP = value; }
		}
	    /// <summary>
	    /// billboardPlayer (tag 5) and legionBillboardPlayer (tag 7) share the ArmyBossRankRecord
	    /// element type but are separate lists that are filled independently.
	    /// </summary>
	    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossRankRecord> _billboardPlayer = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossRankRecord>();
		[global::ProtoBuf.ProtoMember(5, Name=@"billboardPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossRankRecord> billboardPlayer
		{
			get { return _billboardPlayer; }
		}

	    /// <summary>
	    /// Legion-level rows use ArmyBossLegionRankRecord, the same element type the legion total
	    /// rank notification carries.
	    /// </summary>
	    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossLegionRankRecord> _billboardLegion = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossLegionRankRecord>();
		[global::ProtoBuf.ProtoMember(6, Name=@"billboardLegion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossLegionRankRecord> billboardLegion
		{
			get { return _billboardLegion; }
		}

	    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossRankRecord> _legionBillboardPlayer = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossRankRecord>();
		[global::ProtoBuf.ProtoMember(7, Name=@"legionBillboardPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossRankRecord> legionBillboardPlayer
		{
			get { return _legionBillboardPlayer; }
		}

		/// <summary>
		/// Like the other scalars, personalPoints and personalRank read as 0 both when they are
		/// sent as zero and when they are left out.
		/// </summary>
		private int _personalPoints = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"personalPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int personalPoints
		{
			get { return _personalPoints; }
			set { _personalPoints = value; }
		}
		private int _personalRank = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"personalRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int personalRank
		{
			get { return _personalRank; }
			set { _personalRank = value; }
		}
		/// <summary>
		/// todayEndTime, lastSpoliatingTime, lastChallengeTime and lastFinishedTime are longs with
		/// no unit shown here. Each is zero when missing, so a caller cannot tell a real zero from
		/// an absent field.
		/// </summary>
		private long _todayEndTime = default(long);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"todayEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long todayEndTime
		{
			get { return _todayEndTime; }
			set { _todayEndTime = value; }
		}
		private long _lastSpoliatingTime = default(long);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"lastSpoliatingTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastSpoliatingTime
		{
			get { return _lastSpoliatingTime; }
			set { _lastSpoliatingTime = value; }
		}
		private long _lastChallengeTime = default(long);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"lastChallengeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastChallengeTime
		{
			get { return _lastChallengeTime; }
			set { _lastChallengeTime = value; }
		}
	    /// <summary>
	    /// Mecha ids arrive as repeated tag-14 varints, one per element. Duplicates are kept,
	    /// because List&lt;int&gt; does no de-duplication.
	    /// </summary>
	    private readonly global::System.Collections.Generic.List<int> _mechas = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(14, Name=@"mechas", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> mechas
		{
			get { return _mechas; }
		}

		private long _lastFinishedTime = default(long);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"lastFinishedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastFinishedTime
		{
			get { return _lastFinishedTime; }
			set { _lastFinishedTime = value; }
		}
		/// <summary>
		/// Holds fields whose tags are not declared above, letting the message round-trip data this
		/// class does not model.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
