/*
 * Records one level reward as a protobuf contract of three int varints: level at 1, gift pack id
 * at 2 and the received flag at 3. Zero values are skipped on write and read back as zero.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
    /// <summary>
    /// A level reward: the level it needs, its gift pack and whether it was received.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelRewardInfo")]
    public class LevelRewardInfo : global::ProtoBuf.IExtensible
    {
        public LevelRewardInfo() {}
        
        private int _level = default(int);
        /// <summary>
        /// The key byte is 08, so level 60 is sent as 08 3C.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _giftPackId = default(int);
        /// <summary>
        /// Only the id travels; the pack contents are not part of this message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"giftPackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int giftPackId
        {
            get { return _giftPackId; }
            set { _giftPackId = value; }
        }
        private int _isReceived = default(int);
        /// <summary>
        /// An int rather than a bool, so any value round-trips. 1 is sent as key 24 then 01, and 0
        /// is not sent at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isReceived", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isReceived
        {
            get { return _isReceived; }
            set { _isReceived = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
