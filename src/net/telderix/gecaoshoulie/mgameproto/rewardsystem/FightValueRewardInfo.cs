/*
 * Pairs a required combat power with a received flag as a two-field protobuf contract. Both fields
 * are plain varints that are skipped when zero, so an unclaimed reward with fightValue 0 encodes
 * to nothing.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
    /// <summary>
    /// A combat-power reward: the combat power it needs and whether it was received.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FightValueRewardInfo")]
    public class FightValueRewardInfo : global::ProtoBuf.IExtensible
    {
        public FightValueRewardInfo() {}
        
        private int _fightValue = default(int);
        /// <summary>
        /// A negative power is not rejected here and would take ten bytes as a plain varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fightValue
        {
            get { return _fightValue; }
            set { _fightValue = value; }
        }
        private int _isReceived = default(int);
        /// <summary>
        /// The flag is an int, not a bool, so values other than 0 and 1 pass through unchanged. The
        /// key byte is 16, so 1 is sent as 10 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isReceived", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
