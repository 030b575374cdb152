/*
 * The reply to disbanding returns a long disbandTime in field 1 and echoes the request in field
 * 199.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupDisbandArmyGroupProtoBufResponse")]
    public class ArmyGroupDisbandArmyGroupProtoBufResponse: IExtensible
    {
        private long _disbandTime;
        /// <summary>
        /// Nothing in this class fixes a unit for the long. The value 0 is the default and is not
        /// sent. A positive value up to 2^63-1 needs at most nine varint bytes, and a negative
        /// value needs ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"disbandTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long disbandTime
        {
            get { return _disbandTime; }
            set { _disbandTime = value; }
        }
        private ArmyGroupDisbandArmyGroupProtoBufRequest _orgReqObj = default(ArmyGroupDisbandArmyGroupProtoBufRequest);
        /// <summary>
        /// Carries back the disbanded groupId. It is null unless the sender attached it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ArmyGroupDisbandArmyGroupProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
