/*
 * Describes one guild entry on the guild leaderboards and is also used for the caller's own guild.
 * Tags run from 1 to 10 but are declared out of numeric order, which only matters when adding a
 * field: the new number must not reuse any of them. Every scalar at zero or "" is left off the
 * wire and reads back the same. participant is a repeated int list filled in place.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{		
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyBossLegionRankRecord")]
			public class ArmyBossLegionRankRecord : global::ProtoBuf.IExtensible
			{
				public ArmyBossLegionRankRecord() {}
				/// <summary>
				/// Tag 10, the highest here. The next new field needs 11 or more, or an unused
				/// number below that.
				/// </summary>
				private int _zoneId = default(int);
				[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int zoneId
				{
					get { return _zoneId; }
					set { _zoneId = value; }
				}
				/// <summary>
				/// A legionId of 0 is omitted, so a reader cannot tell a missing id from an id of
				/// 0.
				/// </summary>
				private int _legionId = default(int);
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"legionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int legionId
				{
					get { return _legionId; }
					set { _legionId = value; }
				}
				/// <summary>
				/// Tag 9 is declared before tag 2. Only the numbers count on the wire, so this
				/// order has no effect on encoding.
				/// </summary>
				private string _legionName = "";
				[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"legionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
				[global::System.ComponentModel.DefaultValue("")]
				public string legionName
				{
					get { return _legionName; }
					set { _legionName = value; }
				}
				private string _leader = "";
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"leader", DataFormat = global::ProtoBuf.DataFormat.Default)]
				[global::System.ComponentModel.DefaultValue("")]
				public string leader
				{
					get { return _leader; }
					set { _leader = value; }
				}
				/// <summary>
				/// Sent as its own field, not computed from participant. A count of 0 is omitted
				/// and can differ from participant.Count.
				/// </summary>
				private int _playerCount = default(int);
				[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int playerCount
				{
					get { return _playerCount; }
					set { _playerCount = value; }
				}
				/// <summary>
				/// An int like the player points field. A guild total above int.MaxValue cannot be
				/// represented here.
				/// </summary>
				private int _totalPoints = default(int);
				[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"totalPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int totalPoints
				{
					get { return _totalPoints; }
					set { _totalPoints = value; }
				}
				/// <summary>
				/// Tag 7 is declared ahead of tag 5. The two time values are independent and each
				/// reads back as 0 when absent.
				/// </summary>
				private long _lastPointsChangeTime = default(long);
				[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lastPointsChangeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(long))]
				public long lastPointsChangeTime
				{
					get { return _lastPointsChangeTime; }
					set { _lastPointsChangeTime = value; }
				}
				private long _lastUpdatedTime = default(long);
				[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(long))]
				public long lastUpdatedTime
				{
					get { return _lastUpdatedTime; }
					set { _lastUpdatedTime = value; }
				}
				/// <summary>
				/// Unpacked repeated ints under tag 6. Each entry costs a one-byte key plus its
				/// varint, and an empty list writes nothing.
				/// </summary>
				private readonly List<int> _participant = new List<int>();
				[global::ProtoBuf.ProtoMember(6, Name=@"participant", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public List<int> participant
				{
					get { return _participant; }
				}
			
				/// <summary>
				/// A currentRank of 0 is not written, so a reader gets 0 whether the server sent 0
				/// or nothing.
				/// </summary>
				private int _currentRank = default(int);
				[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"currentRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int currentRank
				{
					get { return _currentRank; }
					set { _currentRank = value; }
				}
				private IExtension extensionObject;
			
			
				IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
}
