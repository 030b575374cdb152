/*
 * Carries a month's sign-in state as a protobuf contract of five int varint fields at 1 to 5 and a
 * repeated IntIntMapEntry list at 6. Zero scalars are skipped and read back as zero. The list has
 * no setter, so protobuf-net fills it by appending to the list created with the object. Fields
 * with unknown numbers are kept in the extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
    /// <summary>
    /// The monthly sign-in: the month, days signed, whether today is signed, make-up sign-ins used
    /// and left, and the accumulated chests (key days needed, value 1 once claimed).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonthSignInfo")]
    public class MonthSignInfo : global::ProtoBuf.IExtensible
    {
        public MonthSignInfo() {}
        
        private int _month = default(int);
        /// <summary>
        /// The month is stored as a bare int with no range check, so 0 cannot be told apart on the
        /// wire from an unset month.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"month", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int month
        {
            get { return _month; }
            set { _month = value; }
        }
        private int _signDays = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"signDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int signDays
        {
            get { return _signDays; }
            set { _signDays = value; }
        }
        private int _isSignToday = default(int);
        /// <summary>
        /// Another int flag: 0 is omitted, and 1 is sent as 18 01 under key 24.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isSignToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isSignToday
        {
            get { return _isSignToday; }
            set { _isSignToday = value; }
        }
        private int _fetchUpTimes = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fetchUpTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fetchUpTimes
        {
            get { return _fetchUpTimes; }
            set { _fetchUpTimes = value; }
        }
        private int _remainFetchUpTimes = default(int);
        /// <summary>
        /// The used and remaining make-up counts are separate fields, and nothing in this class
        /// ties them together; the code that changes one decides the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"remainFetchUpTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int remainFetchUpTimes
        {
            get { return _remainFetchUpTimes; }
            set { _remainFetchUpTimes = value; }
        }
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> _accumulatedReward = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry>();
        /// <summary>
        /// Kept as a list of entries rather than a dictionary, so the serializer keeps both order
        /// and duplicate keys as they arrive. Each entry is a nested message under key 0x32 ((6
        /// &lt;&lt; 3) | 2).
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"accumulatedReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> accumulatedReward
        {
            get { return _accumulatedReward; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
