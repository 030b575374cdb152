/*
 * Gathers everything the raid status view needs in one reply: the boss model, buff and bonus
 * values, remaining and total hit points, three leaderboards, the caller's points and rank,
 * several time values and a mecha id list. Every list is get-only and filled in place by
 * protobuf-net. Every scalar left at zero is skipped on the wire and reads back as zero. The empty
 * request that produced the reply is echoed under tag 199.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{		
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyBossGetArmyBossRaidDetailProtoBufResponse")]
			public class ArmyBossGetArmyBossRaidDetailProtoBufResponse : global::ProtoBuf.IExtensible
			{
				public ArmyBossGetArmyBossRaidDetailProtoBufResponse() {}
				
				/// <summary>
				/// Tags 1 to 4 are plain varints. A negative value here would take ten bytes after
				/// the key, because two's complement is not zigzag encoded.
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
				
				private long _bossLeftHP = default(long);
				[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bossLeftHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(long))]
				public long bossLeftHP
				{
					get { return _bossLeftHP; }
					set { _bossLeftHP = value; }
				}
				
				/// <summary>
				/// Declared between tags 4 and 5, but only the number 11 matters on the wire, so
				/// moving the declaration changes nothing while renumbering breaks the peer. An
				/// absent total reads as 0, so a ratio of bossLeftHP to this value needs a zero
				/// check.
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
				/// Tags 5 and 7 carry the same record type. Swapping the numbers would silently
				/// swap the two player boards on the other side, with no decode error.
				/// </summary>
				private readonly List<ArmyBossRankRecord> _billboardPlayer = new List<ArmyBossRankRecord>();
				[global::ProtoBuf.ProtoMember(5, Name=@"billboardPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public List<ArmyBossRankRecord> billboardPlayer
				{
					get { return _billboardPlayer; }
				}
			
				/// <summary>
				/// Holds guild-level records rather than player records. Like the other lists, a
				/// reader gets an empty list, never null, when nothing was sent.
				/// </summary>
				private readonly List<ArmyBossLegionRankRecord> _billboardLegion = new List<ArmyBossLegionRankRecord>();
				[global::ProtoBuf.ProtoMember(6, Name=@"billboardLegion", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public List<ArmyBossLegionRankRecord> billboardLegion
				{
					get { return _billboardLegion; }
				}
			
				/// <summary>
				/// Filled from tag 7 only, and kept separate from billboardPlayer even though the
				/// element type is the same.
				/// </summary>
				private readonly List<ArmyBossRankRecord> _legionBillboardPlayer = new List<ArmyBossRankRecord>();
				[global::ProtoBuf.ProtoMember(7, Name=@"legionBillboardPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public List<ArmyBossRankRecord> legionBillboardPlayer
				{
					get { return _legionBillboardPlayer; }
				}
			
				private int _personalPoints = default(int);
				[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"personalPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int personalPoints
				{
					get { return _personalPoints; }
					set { _personalPoints = value; }
				}
				/// <summary>
				/// A rank of 0 is not sent. A reader therefore sees 0 both when the server sent 0
				/// and when it sent nothing.
				/// </summary>
				private int _personalRank = default(int);
				[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"personalRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int personalRank
				{
					get { return _personalRank; }
					set { _personalRank = value; }
				}
				/// <summary>
				/// The four time fields are independent longs with tags 10, 12, 13 and 15. None is
				/// derived from another here, and each reads back as 0 when absent.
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
				/// Repeated and unpacked under tag 14, whose key fits in one byte. Ids 3, 7 and 9
				/// encode as three key-value pairs of two bytes each, six bytes in all.
				/// </summary>
				private readonly List<int> _mechas = new List<int>();
				[global::ProtoBuf.ProtoMember(14, Name=@"mechas", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public List<int> mechas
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
				/// The echoed request type has no members, so a set echo costs three bytes. The key
				/// 199 × 8 + 2 = 1594 takes two varint bytes, and a zero length takes one. A null
				/// echo writes nothing.
				/// </summary>
				private ArmyBossGetArmyBossRaidDetailProtoBufRequest _orgReqObj = default(ArmyBossGetArmyBossRaidDetailProtoBufRequest);
				[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
				[global::System.ComponentModel.DefaultValue(default(ArmyBossGetArmyBossRaidDetailProtoBufRequest))]
				public ArmyBossGetArmyBossRaidDetailProtoBufRequest orgReqObj
				{
					get { return _orgReqObj; }
					set { _orgReqObj = value; }
				}
				/// <summary>
				/// Stays null until an unknown tag is read or an extension is written. It lets
				/// fields this class does not declare survive a decode and re-encode.
				/// </summary>
				private IExtension extensionObject;
			
			
				/// <summary>
				/// Called by protobuf-net. With createIfMissing false it returns the stored object
				/// or null. Otherwise it creates one on first use and stores it through the ref.
				/// </summary>
				IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
}
