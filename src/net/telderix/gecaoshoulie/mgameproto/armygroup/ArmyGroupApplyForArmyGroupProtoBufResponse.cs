/*
 * The reply to a group application is made of six optional scalar fields numbered 1 to 6, plus the
 * original request echoed in field 199. Each scalar is dropped on the wire when it equals its
 * type's default. A receiver therefore sees 0 or false both for values sent as such and for fields
 * never set. This groupId and the groupId inside orgReqObj are separate fields, and nothing in
 * this class keeps them equal.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupApplyForArmyGroupProtoBufResponse")]
    public class ArmyGroupApplyForArmyGroupProtoBufResponse: IExtensible
    {
        private int _groupId;
        /// <summary>
        /// This is field 1 of the reply, distinct from field 1 inside orgReqObj. The same tag
        /// number does not collide in the two messages because the echo is nested.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"groupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int groupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }
        private long _exitGroupCD;
        /// <summary>
        /// A long in TwosComplement form is a varint of up to ten bytes. A value of 0 is omitted,
        /// and every negative value uses all ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exitGroupCD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long exitGroupCD
        {
            get { return _exitGroupCD; }
            set { _exitGroupCD = value; }
        }
        private bool _accepted;
        /// <summary>
        /// A bool with DataFormat.Default is written as the varint 0 or 1. Since false is the
        /// default, only true reaches the wire, as key 0x18 followed by 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"accepted", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool accepted
        {
            get { return _accepted; }
            set { _accepted = value; }
        }
        private int _status;
        /// <summary>
        /// The code here gives this int no meaning. As with the other scalars, 0 is skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        private int _fightValue;
        /// <summary>
        /// Field 5 has key 0x28. A value of 1500 follows it as the varint bytes 0xDC 0x0B.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int fightValue
        {
            get { return _fightValue; }
            set { _fightValue = value; }
        }
        private int _activityValue;
        /// <summary>
        /// Field 6 has key 0x30 and follows the same rule: it is left out when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"activityValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int activityValue
        {
            get { return _activityValue; }
            set { _activityValue = value; }
        }
        private ArmyGroupApplyForArmyGroupProtoBufRequest _orgReqObj = default(ArmyGroupApplyForArmyGroupProtoBufRequest);
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ArmyGroupApplyForArmyGroupProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
