/*
 * Per-player roast record as a protobuf-net contract: two long totals on tags 1 and 2 and an int
 * counter on tag 3, all plain varints that default to 0. Zero values are not written, and merging
 * into an existing instance overwrites only the fields present in the payload.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.armyroast;
namespace net.telderix.gecaoshoulie.mgameproto.armyroast {
    /// <summary>
    /// One player's share of the guild roast: experience and contribution gained so far, and how
    /// many speed-ups the player bought.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyRoastMemberInfo")]
    public class ArmyRoastMemberInfo : global::ProtoBuf.IExtensible
    {
        public ArmyRoastMemberInfo() {}
        
        private long _exp = default(long);
        /// <summary>
        /// A long, so totals past 2,147,483,647 fit. For example, 3,000,000,000 needs 32 bits and
        /// encodes as a five-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private long _contribution = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long contribution
        {
            get { return _contribution; }
            set { _contribution = value; }
        }
        private int _buyCount = default(int);
        /// <summary>
        /// An int, unlike the two totals. A value of 0 means none bought and is not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buyCount
        {
            get { return _buyCount; }
            set { _buyCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
