/*
 * Carries the server's reply to a legion boss challenge: an availability flag, the last raid time,
 * a mecha id list, the fight entry data, a refresh gap and the boss hit points. protobuf-net fills
 * each property by tag on deserialization. refreshGap is the only field whose default is not zero
 * or null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.player;
using net.telderix.gecaoshoulie.mgameproto.group;
using net.telderix.gecaoshoulie.mgameproto.monster;
using net.telderix.gecaoshoulie.mgameproto.game;
using net.telderix.gecaoshoulie.mgameproto.constant;
using net.telderix.gecaoshoulie.mgameproto.building;
using net.telderix.gecaoshoulie.mgameproto.skill;
using net.telderix.gecaoshoulie.mgameproto.armyboss;
namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyChallengeLegionBossChanged")]
	public class DataNotifyChallengeLegionBossChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyChallengeLegionBossChanged() {}
		
		/// <summary>
		/// This flag is an int rather than a bool. Zero is both the default and what an omitted
		/// field reads as.
		/// </summary>
		private int _isAvailable = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isAvailable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int isAvailable
		{
			get { return _isAvailable; }
			set { _isAvailable = value; }
		}
		/// <summary>
		/// This long has no unit shown here, and it reads as zero if the server omits it.
		/// </summary>
		private long _lastRaidingTime = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastRaidingTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastRaidingTime
		{
			get { return _lastRaidingTime; }
			set { _lastRaidingTime = value; }
		}
	    /// <summary>
	    /// The wire name is Mecha under tag 3. The list is never null and gains one element per
	    /// repeated varint.
	    /// </summary>
	    private readonly global::System.Collections.Generic.List<int> _Mecha = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"Mecha", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> Mecha
		{
			get { return _Mecha; }
		}

		/// <summary>
		/// This stays null when field 4 is absent, so callers must check it before entering a fight
		/// with it.
		/// </summary>
		private EnterFightData _enterFightData = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"enterFightData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EnterFightData enterFightData
		{
			get { return _enterFightData; }
			set { _enterFightData = value; }
		}
		/// <summary>
		/// The field starts at 5000 and DefaultValue is also 5000. If the server omits field 5 the
		/// value stays 5000, and a local value of 5000 is not written. A server value of 0 differs
		/// from the default, so it is sent and read back as 0.
		/// </summary>
		private long _refreshGap = 5000L;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"refreshGap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(5000L)]
        public long refreshGap
		{
			get { return _refreshGap; }
			set { _refreshGap = value; }
		}
		/// <summary>
		/// A missing bossHp reads as zero, so zero cannot be used on its own to tell a defeated
		/// boss from an omitted field.
		/// </summary>
		private long _bossHp = default(long);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bossHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long bossHp
		{
			get { return _bossHp; }
			set { _bossHp = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
