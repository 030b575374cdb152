/*
 * Declares a protobuf-net request message with four optional ints at tags 1 to 4. Each is written
 * as a varint only when it is non-zero. With groupId 7, conditionCheck 0, activityLimit 10 and
 * fightLimit 0, the body is just 08 07 18 0A, and a reader fills the missing two with 0.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyGroupSettingArmyGroupConditionProtoBufRequest")]
    public class ArmyGroupSettingArmyGroupConditionProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ArmyGroupSettingArmyGroupConditionProtoBufRequest() {}
        
        private int _groupId = default(int);
        /// <summary>
        /// The key is 08. Tags 1 to 4 must keep their numbers, because peers match fields by tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"groupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int groupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }
        private int _conditionCheck = default(int);
        /// <summary>
        /// The key is 10. A value of 0 is left out and cannot be told apart from an unset field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"conditionCheck", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int conditionCheck
        {
            get { return _conditionCheck; }
            set { _conditionCheck = value; }
        }
        private int _activityLimit = default(int);
        /// <summary>
        /// The key is 18. Negative values are accepted as they are and take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activityLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int activityLimit
        {
            get { return _activityLimit; }
            set { _activityLimit = value; }
        }
        private int _fightLimit = default(int);
        /// <summary>
        /// The key is 20. No range check is made, so any int is sent as given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fightLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fightLimit
        {
            get { return _fightLimit; }
            set { _fightLimit = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
