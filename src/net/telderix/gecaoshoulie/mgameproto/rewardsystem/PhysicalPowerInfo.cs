/*
 * Holds the energy gift state as a protobuf contract of two int varints: the amount at 1 and the
 * received flag at 2. Zeros are skipped on write, so a zero gift that has not been received
 * encodes to nothing.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
    /// <summary>
    /// The energy gift: how much energy it gives and whether it was received.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PhysicalPowerInfo")]
    public class PhysicalPowerInfo : global::ProtoBuf.IExtensible
    {
        public PhysicalPowerInfo() {}
        
        private int _physicalPowerCount = default(int);
        /// <summary>
        /// A negative amount is not rejected here and costs ten bytes on the wire under key 08.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"physicalPowerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int physicalPowerCount
        {
            get { return _physicalPowerCount; }
            set { _physicalPowerCount = value; }
        }
        private int _isReceived = default(int);
        /// <summary>
        /// An int flag under key 16; any nonzero value passes through unchanged.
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
