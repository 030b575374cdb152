/*
 * Sends one army group id for withdrawing a merge application, as a protobuf message with a single
 * optional varint field. The withdraw-merge response nests an instance of this class under tag
 * 199.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyGroupWithdrawMergeApplicationProtoBufRequest")]
    public class ArmyGroupWithdrawMergeApplicationProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Used by protobuf-net when it builds an instance from incoming bytes.
        /// </summary>
        public ArmyGroupWithdrawMergeApplicationProtoBufRequest() {}
        
        private int _groupId = default(int);
        /// <summary>
        /// A value of 0 equals the DefaultValue and is skipped when writing. Negative ids are
        /// encoded in ten bytes, because int32 varints sign-extend.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"groupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int groupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }
        /// <summary>
        /// Keeps tags this class does not know, so that re-serializing does not drop them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
