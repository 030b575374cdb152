/*
 * Declares a protobuf-net response message with two repeated fields, ArmyGroupItemModel
 * sub-messages at tag 1 and ints at tag 2, plus the matching request at tag 199. The lists have
 * getters only and begin empty, so callers add to them and a reader appends to them.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyGroupQueryArmyGroupProtoBufResponse")]
    public class ArmyGroupQueryArmyGroupProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ArmyGroupQueryArmyGroupProtoBufResponse() {}
        
        private readonly global::System.Collections.Generic.List<ArmyGroupItemModel> _armyGroups = new global::System.Collections.Generic.List<ArmyGroupItemModel>();
        /// <summary>
        /// Each element is written as its own length-delimited entry under key 0A, in list order.
        /// An empty list writes nothing, and a reader gets an empty list, never null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"armyGroups", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ArmyGroupItemModel> armyGroups
        {
            get { return _armyGroups; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _myApplyList = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// The member is not packed, so ids 4 and 9 are written as 10 04 10 09. Duplicates are
        /// kept, and reading into an instance that already holds values appends to them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"myApplyList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> myApplyList
        {
            get { return _myApplyList; }
        }
  
        private ArmyGroupQueryArmyGroupProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// The nested request carries inputText under key BA 0C, and null writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArmyGroupQueryArmyGroupProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
