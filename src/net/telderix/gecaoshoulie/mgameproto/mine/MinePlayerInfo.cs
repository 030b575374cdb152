/*
 * Player record shared by positions, defence logs, the revenge reply and the invite list. It holds
 * ids, a name, a level, a group name, a point count, a main mecha id, a capture MineIndex, an
 * occupy stamp and a zone id. Strings start as string.Empty and objects as null, so after
 * construction captureMineIndex is the only public member that is null. protobuf-net skips every
 * member still at its default. The defenceMechaInfo list holds MechaInfo from the herogrow
 * namespace, which ties this message to that contract.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.mine
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MinePlayerInfo")]
    public class MinePlayerInfo : global::ProtoBuf.IExtensible
    {
        public MinePlayerInfo()
        {
        }

        /// <summary>
        /// Int varint in field 1. The default is 0, and a value of 0 is not written.
        /// </summary>
        private int _playerId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        /// <summary>
        /// Starts as string.Empty, so it is never null after construction. protobuf-net writes it
        /// as length-prefixed UTF-8 and leaves out a value equal to the declared default.
        /// </summary>
        private string _playerName = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }
        /// <summary>
        /// Readonly, created with the object and never null. Its MechaInfo items come from the
        /// herogrow namespace and are added in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> _defenceMechaInfo = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo>();
        [global::ProtoBuf.ProtoMember(3, Name = @"defenceMechaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> defenceMechaInfo
        {
            get { return _defenceMechaInfo; }
        }
        
		/// <summary>
		/// String in field 4, initialised and defaulted the same way as playerName.
		/// </summary>
		private string _groupName = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"groupName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string groupName
		{
			get { return _groupName; }
			set { _groupName = value; }
		}
		
        /// <summary>
        /// Int in field 5, omitted when 0.
        /// </summary>
        private int _friendshipPoint = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"friendshipPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int friendshipPoint
        {
            get { return _friendshipPoint; }
            set { _friendshipPoint = value; }
        }

        /// <summary>
        /// Int id in field 6 that, like the other ids, defaults to 0 and is skipped at that value.
        /// </summary>
        private int _mainMechaId = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mainMechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mainMechaId
        {
            get { return _mainMechaId; }
            set { _mainMechaId = value; }
        }

        /// <summary>
        /// Nested MineIndex in field 7 that stays null unless present. It has the same shape
        /// MinePosition carries in its field 5.
        /// </summary>
        private MineIndex _captureMineIndex = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"captureMineIndex", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public MineIndex captureMineIndex
        {
            get { return _captureMineIndex; }
            set { _captureMineIndex = value; }
        }

        /// <summary>
        /// Int varint in field 8, not written when 0.
        /// </summary>
        private int _playerLevel = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int playerLevel
        {
            get { return _playerLevel; }
            set { _playerLevel = value; }
        }

        /// <summary>
        /// Long varint in field 9. MinePosition also carries an occupyTime, at its own field 2.
        /// </summary>
        private long _occupyTime = default(long);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"occupyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long occupyTime
        {
            get { return _occupyTime; }
            set { _occupyTime = value; }
        }
        
		/// <summary>
		/// Field 10 here, while MineMyInfo puts its zoneId at field 999. Field numbers are scoped
		/// to each message, so they need not match.
		/// </summary>
		private int _zoneId = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int zoneId
		{
			get { return _zoneId; }
			set { _zoneId = value; }
		}
		
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
