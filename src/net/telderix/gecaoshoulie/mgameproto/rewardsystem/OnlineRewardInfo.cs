/*
 * Describes one online-time reward as a protobuf contract of three int varints: the time threshold
 * at 1, gift pack id at 2 and received flag at 3. A field at zero is not written, and an absent
 * field reads back as zero.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
    /// <summary>
    /// An online-time reward: the online seconds it needs, its gift pack and whether it was received.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnlineRewardInfo")]
    public class OnlineRewardInfo : global::ProtoBuf.IExtensible
    {
        public OnlineRewardInfo() {}
        
        private int _time = default(int);
        /// <summary>
        /// The key byte is 08, so 300 is sent as 08 AC 02; any threshold of 128 or more takes two
        /// or more value bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
        private int _giftPackId = default(int);
        /// <summary>
        /// Only the id is sent.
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
        /// An int flag, not a bool; a 0 and an absent field decode the same.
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
