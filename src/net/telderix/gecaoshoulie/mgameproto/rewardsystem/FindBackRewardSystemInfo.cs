/*
 * Describes one recoverable reward kind as a protobuf contract of three int varints at fields 1 to
 * 3. Zero fields are not written and read back as zero, and fields with unknown numbers survive
 * through the extension object.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
    /// <summary>
    /// One kind of missed reward that can be recovered: its type, how much was available and how
    /// many recoveries are left.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FindBackRewardSystemInfo")]
    public class FindBackRewardSystemInfo : global::ProtoBuf.IExtensible
    {
        public FindBackRewardSystemInfo() {}
        
        private int _rewardType = default(int);
        /// <summary>
        /// Only an int code is carried; this class defines no meaning for the codes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardType
        {
            get { return _rewardType; }
            set { _rewardType = value; }
        }
        private int _todayAvailableTime = default(int);
        /// <summary>
        /// The key byte is 16, so a value of 2 is sent as 10 02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"todayAvailableTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int todayAvailableTime
        {
            get { return _todayAvailableTime; }
            set { _todayAvailableTime = value; }
        }
        private int _leftFetchtingTime = default(int);
        /// <summary>
        /// No bounds are checked here: a negative count is stored as it is and costs ten bytes on
        /// the wire under key 24.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"leftFetchtingTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int leftFetchtingTime
        {
            get { return _leftFetchtingTime; }
            set { _leftFetchtingTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
