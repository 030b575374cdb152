/*
 * Names one reward entry of the boss mode, keyed on the wire by player id and zone id under tags 1
 * and 2. Each is written as a varint and left out when zero. Unknown fields read in are kept in
 * the extension object, so serializing again does not drop them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
    [Serializable, ProtoContract(Name=@"ImBigBossRewardEntity")]
    public class ImBigBossRewardEntity : IExtensible
    {
        private int _playerId = default(int);
		
        [ProtoMember(1, IsRequired=false, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
  
        private int _zoneId = default(int);
        /// <summary>
        /// Zero is the default and is not written, so a zone id of 0 and an absent zone id read
        /// back the same.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"zoneId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int zoneId
        {
            get { return _zoneId; }
            set { _zoneId = value; }
        }
  
        private int _getCurrency = default(int);
        [ProtoMember(3, IsRequired=false, Name=@"getCurrency", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int getCurrency
        {
            get { return _getCurrency; }
            set { _getCurrency = value; }
        }
  
        private int _rank = default(int);
        [ProtoMember(4, IsRequired=false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
