/*
 * Answers a people-change call with one ArmyRoastInfo under tag 1 and the request type under tag
 * 199. Unlike the other roast responses, it carries no member record, and the roast field is named
 * armyRoastInfo instead of roastInfo.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.armyroast;
namespace net.telderix.gecaoshoulie.mgameproto.armyroast {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyRoastGetPeopleChangeMsgProtoBufResponse")]
    public class ArmyRoastGetPeopleChangeMsgProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ArmyRoastGetPeopleChangeMsgProtoBufResponse() {}
        
        /// <summary>
        /// Same type as roastInfo in the check-in, add-exp-speed and roast-info responses, so the
        /// same handling applies. Null is not written and reads back as null when absent.
        /// </summary>
        private ArmyRoastInfo _armyRoastInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"armyRoastInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArmyRoastInfo armyRoastInfo
        {
            get { return _armyRoastInfo; }
            set { _armyRoastInfo = value; }
        }
        /// <summary>
        /// The request type has no fields, so this is either null or an empty object.
        /// </summary>
        private ArmyRoastGetPeopleChangeMsgProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArmyRoastGetPeopleChangeMsgProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        /// <summary>
        /// Keeps undeclared tags through a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
