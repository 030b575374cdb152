/*
 * A protobuf-net contract whose two fields protobuf-net fills and writes by tag: 1 for the
 * sequence number and 2 for the condition id list. The class itself holds no logic.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
namespace net.telderix.gecaoshoulie.mgameproto.herogrow {
    /// <summary>
    /// A resonance group and which of its conditions are already met.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MechaResonantActivedConditionInfo")]
    public class MechaResonantActivedConditionInfo : global::ProtoBuf.IExtensible
    {
        public MechaResonantActivedConditionInfo() {}
        
        /// <summary>
        /// IsRequired is false and the default is 0, so protobuf-net does not write a 0. A sequence
        /// of 0 and a missing field read back the same.
        /// </summary>
        private int _resonantSeq = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"resonantSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int resonantSeq
        {
            get { return _resonantSeq; }
            set { _resonantSeq = value; }
        }
        /// <summary>
        /// The list is read-only and created up front, so the property is never null. protobuf-net
        /// appends decoded ids to this same list, and callers change it through Add or Clear, not
        /// by assignment.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _resonantActivedConditionIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"resonantActivedConditionIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> resonantActivedConditionIds
        {
            get { return _resonantActivedConditionIds; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
