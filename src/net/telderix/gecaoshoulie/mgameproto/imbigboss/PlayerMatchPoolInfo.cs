/*
 * Describes one player's place in the boss-battle matchmaking queue as a protobuf-net message.
 * Each attributed member is written as a varint under its own fixed tag. A member equal to its
 * zero default is left out, so a reader sees 0 both for "zero" and for "not sent". Fields from the
 * wire that no member matches are kept in the extension object and written back out when the
 * message is serialized again.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
    [Serializable, ProtoContract(Name=@"PlayerMatchPoolInfo")]
    public class PlayerMatchPoolInfo : IExtensible
    {
        private int _playerId = default(int);
		
        /// <summary>
        /// Tag 1 and the TwosComplement format together form this field's wire identity.
        /// Renumbering it, or switching it to ZigZag, would make the client and server read each
        /// other's bytes wrongly.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
  
        private int _zoneId = default(int);
        [ProtoMember(2, IsRequired=false, Name=@"zoneId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int zoneId
        {
            get { return _zoneId; }
            set { _zoneId = value; }
        }
  
        private int _rank = default(int);
        [ProtoMember(3, IsRequired=false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
  
        private long _startMatchTime = default(long);
        [ProtoMember(4, IsRequired=false, Name=@"startMatchTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long startMatchTime
        {
            get { return _startMatchTime; }
            set { _startMatchTime = value; }
        }
  
        private long _lastUpdatedTime = default(long);
        [ProtoMember(99, IsRequired=false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
