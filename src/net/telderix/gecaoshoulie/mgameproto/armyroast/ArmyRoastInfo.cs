/*
 * Protobuf-net contract for the roast state: four scalars on tags 1 to 4, each a plain varint that
 * is omitted when it equals zero. The decoder fills them through the setters. Merging into an
 * existing instance overwrites only the fields present in the payload, and the rest keep their
 * earlier values.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.armyroast;
namespace net.telderix.gecaoshoulie.mgameproto.armyroast {
    /// <summary>
    /// State of the guild roast: status (1 not started, 2 running, 3 finished), when it times out,
    /// how many members take part and how many times the speed-up was bought.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyRoastInfo")]
    public class ArmyRoastInfo : global::ProtoBuf.IExtensible
    {
        public ArmyRoastInfo() {}
        
        private int _status = default(int);
        /// <summary>
        /// Status 0 is the default and is never written. A decoded 0 therefore means no status was
        /// sent, and 0 is not one of the three values listed in the summary.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        private long _timeoutMills = default(long);
        /// <summary>
        /// A long on tag 2 as a varint: a value such as 10^12 needs 40 bits, so it takes six bytes,
        /// and a negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"timeoutMills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long timeoutMills
        {
            get { return _timeoutMills; }
            set { _timeoutMills = value; }
        }
        private int _memberCount = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"memberCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int memberCount
        {
            get { return _memberCount; }
            set { _memberCount = value; }
        }
        private int _multipleCount = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"multipleCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int multipleCount
        {
            get { return _multipleCount; }
            set { _multipleCount = value; }
        }
        /// <summary>
        /// Extensible.GetExtensionObject creates this only when createIfMissing is true. It stores
        /// fields whose tags match no member here so they are written again on re-encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
