/*
 * Answers a withdraw-merge-application call with a list of int ids under tag 1, plus the request
 * type nested under tag 199. The list is never null: it is created with the object and filled in
 * place while reading.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyGroupWithdrawMergeApplicationProtoBufResponse")]
    public class ArmyGroupWithdrawMergeApplicationProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ArmyGroupWithdrawMergeApplicationProtoBufResponse() {}
        
        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net adds to this instance rather
        /// than replacing it. Reading into an object that already holds ids appends to them. No
        /// packing is requested, so each id is written as its own tag-1 entry, and an empty list
        /// writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _myApplyList = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"myApplyList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> myApplyList
        {
            get { return _myApplyList; }
        }
  
        private ArmyGroupWithdrawMergeApplicationProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// Null unless set or read. When non-null, it is written as a nested message under tag 199.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArmyGroupWithdrawMergeApplicationProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        /// <summary>
        /// Unknown fields read from the wire are held here until the next write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
