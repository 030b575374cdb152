/*
 * Declares a protobuf-net response message whose one declared member is the matching
 * ArmyGroupSettingArmyGroupConditionProtoBufRequest at tag 199.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyGroupSettingArmyGroupConditionProtoBufResponse")]
    public class ArmyGroupSettingArmyGroupConditionProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ArmyGroupSettingArmyGroupConditionProtoBufResponse() {}
        
        private ArmyGroupSettingArmyGroupConditionProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// The nested request carries all four of its ints inside this length-delimited field,
        /// omitting any that are 0. A null value writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArmyGroupSettingArmyGroupConditionProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
