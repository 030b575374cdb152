/*
 * Describes one player entry, shared by every player board, the rank info list and the raidable
 * list. Each property has its own tag, from 1 to 11. Strings and ints left at their defaults are
 * not sent and read back as "" or 0, so an omitted field and an empty one look the same. The
 * record nests inside the responses as a length-delimited message, one per element.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{		
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyBossRankRecord")]
			public class ArmyBossRankRecord : global::ProtoBuf.IExtensible
			{
				public ArmyBossRankRecord() {}
				/// <summary>
				/// Declared first but tagged 11. Only the number identifies it on the wire, so
				/// reordering declarations is harmless, but renumbering breaks the peer.
				/// </summary>
				private int _zoneId = default(int);
				[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int zoneId
				{
					get { return _zoneId; }
					set { _zoneId = value; }
				}
				/// <summary>
				/// A playerId of 0 is not written, so a record carrying only defaults encodes to
				/// zero bytes.
				/// </summary>
				private int _playerId = default(int);
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int playerId
				{
					get { return _playerId; }
					set { _playerId = value; }
				}
				/// <summary>
				/// Carried in every record rather than derived from the record's position in a
				/// list. The two can disagree, and a reader that shows ranks should use this value.
				/// </summary>
				private int _rank = default(int);
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int rank
				{
					get { return _rank; }
					set { _rank = value; }
				}
				/// <summary>
				/// The initializer and the DefaultValue are both "", so an empty name is skipped
				/// when writing and restored as "" when reading.
				/// </summary>
				private string _nickName = "";
				[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
				[global::System.ComponentModel.DefaultValue("")]
				public string nickName
				{
					get { return _nickName; }
					set { _nickName = value; }
				}
				private string _belongedArmy = "";
				[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"belongedArmy", DataFormat = global::ProtoBuf.DataFormat.Default)]
				[global::System.ComponentModel.DefaultValue("")]
				public string belongedArmy
				{
					get { return _belongedArmy; }
					set { _belongedArmy = value; }
				}
				private string _iconAvatar = "";
				[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"iconAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
				[global::System.ComponentModel.DefaultValue("")]
				public string iconAvatar
				{
					get { return _iconAvatar; }
					set { _iconAvatar = value; }
				}
				/// <summary>
				/// Player points go out as a two's complement varint, so a negative score costs ten
				/// bytes after the key.
				/// </summary>
				private int _points = default(int);
				[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int points
				{
					get { return _points; }
					set { _points = value; }
				}
				/// <summary>
				/// Reads back as 0 when absent.
				/// </summary>
				private long _lastSpoliatedTime = default(long);
				[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lastSpoliatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(long))]
				public long lastSpoliatedTime
				{
					get { return _lastSpoliatedTime; }
					set { _lastSpoliatedTime = value; }
				}
				/// <summary>
				/// An int flag: only a non-zero value goes on the wire.
				/// </summary>
				private int _isFoe = default(int);
				[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isFoe", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int isFoe
				{
					get { return _isFoe; }
					set { _isFoe = value; }
				}
				/// <summary>
				/// Tag 9 is unpacked, so each mecha id is its own key plus varint. Ids 3 and 7 cost
				/// four bytes in each record that carries them.
				/// </summary>
				private readonly List<int> _mechas = new List<int>();
				[global::ProtoBuf.ProtoMember(9, Name=@"mechas", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public List<int> mechas
				{
					get { return _mechas; }
				}
			
				/// <summary>
				/// Tag 10, declared after tag 9. Like the other ints it is omitted at 0.
				/// </summary>
				private int _playerPlayLevel = default(int);
				[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"playerPlayLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int playerPlayLevel
				{
					get { return _playerPlayLevel; }
					set { _playerPlayLevel = value; }
				}
				/// <summary>
				/// Keeps tags from the peer that this record does not declare, so they survive when
				/// a record is decoded and sent on again.
				/// </summary>
				private IExtension extensionObject;
			
			
				IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
}
