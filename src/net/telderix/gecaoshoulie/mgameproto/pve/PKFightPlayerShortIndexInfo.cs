/*
 * Protocol-buffer message of three integers, a short index plus the zone and player ids it stands
 * for, all written as two's-complement varints.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.pve;
namespace net.telderix.gecaoshoulie.mgameproto.pve {
    /// <summary>
    /// Maps a player (zone and player id) to the short index used in frame-sync data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PKFightPlayerShortIndexInfo")]
    public class PKFightPlayerShortIndexInfo : global::ProtoBuf.IExtensible
    {
        public PKFightPlayerShortIndexInfo() {}
        
        /// <summary>
        /// Every member defaults to 0 and a 0 is not written, so a record whose fields are all 0
        /// serializes to no bytes unless it has extension fields. Inside a list it still counts as
        /// one entry.
        /// </summary>
        private int _shortIndex = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shortIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int shortIndex
        {
            get { return _shortIndex; }
            set { _shortIndex = value; }
        }
        private int _zoneId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int zoneId
        {
            get { return _zoneId; }
            set { _zoneId = value; }
        }
        /// <summary>
        /// Together with zoneId this forms the player's key. Nothing here checks that a pair or a
        /// short index appears only once in a list.
        /// </summary>
        private int _playerId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
