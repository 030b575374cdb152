/*
 * The player's own mine state in one message. It holds stamps, the MineIndex of a captured slot,
 * stores and totals of two resources, several id and flag ints, and lists of defence mecha ids,
 * defence logs, two kinds of resource log and invited players. Scalars default to 0 and objects to
 * null, and protobuf-net writes only values that differ from those defaults. The lists are
 * readonly and built with the object, so they are never null and are filled with Add. zoneId sits
 * far from the rest, at field 999.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.mine
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MineMyInfo")]
    public class MineMyInfo : global::ProtoBuf.IExtensible
    {
        public MineMyInfo()
        {
        }
        
        /// <summary>
        /// Long varint in field 1; a value of 0 is not written.
        /// </summary>
        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Null unless field 2 arrives. When set, it names an area, a point and a position through
        /// the three ids of MineIndex.
        /// </summary>
        private MineIndex _captureMineIndex = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"captureMineIndex", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public MineIndex captureMineIndex
        {
            get { return _captureMineIndex; }
            set { _captureMineIndex = value; }
        }
        /// <summary>
        /// Readonly list of int ids that is never null; an empty list is the no-ids case.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _defenceMechaId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"defenceMechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> defenceMechaId
        {
            get { return _defenceMechaId; }
        }

        /// <summary>
        /// Long varint in field 4, omitted when 0.
        /// </summary>
        private long _challengeTime = default(long);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"challengeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long challengeTime
        {
            get { return _challengeTime; }
            set { _challengeTime = value; }
        }
        /// <summary>
        /// Each MineDefenceLog pairs a long stamp with a MinePlayerInfo. Entries are appended, and
        /// the list itself is never replaced.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MineDefenceLog> _defenceLog = new global::System.Collections.Generic.List<MineDefenceLog>();
        [global::ProtoBuf.ProtoMember(5, Name=@"defenceLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MineDefenceLog> defenceLog
        {
            get { return _defenceLog; }
        }

        /// <summary>
        /// Int count in field 6. The resource amounts sit in fields 6, 8, 9 and 10, each omitted
        /// when 0.
        /// </summary>
        private int _darkMineStore = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"darkMineStore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int darkMineStore
        {
            get { return _darkMineStore; }
            set { _darkMineStore = value; }
        }
        /// <summary>
        /// Entries use the common IntIntMapEntry type, while diamondLog uses LongIntMapEntry, so
        /// items from one log cannot be moved into the other.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> _darkMineLog = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry>();
        [global::ProtoBuf.ProtoMember(7, Name=@"darkMineLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> darkMineLog
        {
            get { return _darkMineLog; }
        }

        /// <summary>
        /// Int varint in field 8. A negative value would take ten bytes on the wire under
        /// TwosComplement.
        /// </summary>
        private int _darkMineTotal = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"darkMineTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int darkMineTotal
        {
            get { return _darkMineTotal; }
            set { _darkMineTotal = value; }
        }

        /// <summary>
        /// Int in field 9, left out when 0.
        /// </summary>
        private int _diamondStore = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"diamondStore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int diamondStore
        {
            get { return _diamondStore; }
            set { _diamondStore = value; }
        }

        /// <summary>
        /// Int in field 10. Like the other counts, it reads back as 0 when absent.
        /// </summary>
        private int _diamondTotal = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"diamondTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int diamondTotal
        {
            get { return _diamondTotal; }
            set { _diamondTotal = value; }
        }
        /// <summary>
        /// Holds LongIntMapEntry items, a different common type from the entries in darkMineLog.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry> _diamondLog = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry>();
        [global::ProtoBuf.ProtoMember(11, Name=@"diamondLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry> diamondLog
        {
            get { return _diamondLog; }
        }
        /// <summary>
        /// The same MinePlayerInfo record that the revenge reply and the defence logs use. The list
        /// is readonly and never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MinePlayerInfo> _inviteFriend = new global::System.Collections.Generic.List<MinePlayerInfo>();
        [global::ProtoBuf.ProtoMember(16, Name=@"inviteFriend", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MinePlayerInfo> inviteFriend
        {
            get { return _inviteFriend; }
        }

        /// <summary>
        /// Int in field 12, omitted when 0.
        /// </summary>
        private int _activityId = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int activityId
        {
            get { return _activityId; }
            set { _activityId = value; }
        }

        private int _captureCount = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"captureCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int captureCount
        {
            get { return _captureCount; }
            set { _captureCount = value; }
        }

        private int _playerId = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        /// <summary>
        /// Int used as a flag in field 15. Any number is carried as is, and 0 is left out.
        /// </summary>
        private int _isNotifystoreLimit = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"isNotifystoreLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int isNotifystoreLimit
        {
            get { return _isNotifystoreLimit; }
            set { _isNotifystoreLimit = value; }
        }
        
		/// <summary>
		/// Field 999 lies far above the other numbers, so its tag takes two bytes instead of one.
		/// It is still omitted when 0.
		/// </summary>
		private int _zoneId = default(int);
		[global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int zoneId
		{
			get { return _zoneId; }
			set { _zoneId = value; }
		}

        /// <summary>
        /// Unknown-field store that protobuf-net allocates only when it is needed.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
