/*
 * Sends one army group id when asking for roast info, as a protobuf message with a single optional
 * varint field. The roast-info response nests an instance of this class under tag 199.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.armyroast;
namespace net.telderix.gecaoshoulie.mgameproto.armyroast {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyRoastGetRoastInfoProtoBufRequest")]
    public class ArmyRoastGetRoastInfoProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net constructs through this before it reads fields in.
        /// </summary>
        public ArmyRoastGetRoastInfoProtoBufRequest() {}
        
        /// <summary>
        /// Zero is not transmitted and reads back as zero, the same as a missing id.
        /// </summary>
        private int _armyGroupId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"armyGroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int armyGroupId
        {
            get { return _armyGroupId; }
            set { _armyGroupId = value; }
        }
        /// <summary>
        /// Retains unknown fields between a read and a write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
