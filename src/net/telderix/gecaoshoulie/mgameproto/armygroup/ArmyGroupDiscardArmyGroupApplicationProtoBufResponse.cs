/*
 * The reply to rejecting one application returns an int memberCount in field 1 and echoes the
 * original request in field 199.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupDiscardArmyGroupApplicationProtoBufResponse")]
    public class ArmyGroupDiscardArmyGroupApplicationProtoBufResponse: IExtensible
    {
        private int _memberCount;
        /// <summary>
        /// Zero is the default and is not written, so a reader cannot tell a reported count of 0
        /// from a reply that never set the count.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"memberCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int memberCount
        {
            get { return _memberCount; }
            set { _memberCount = value; }
        }
        private ArmyGroupDiscardArmyGroupApplicationProtoBufRequest _orgReqObj = default(ArmyGroupDiscardArmyGroupApplicationProtoBufRequest);
        /// <summary>
        /// Carries back groupId and discardPlayerId, so the reply can be matched to the player it
        /// concerns. It is null unless the sender set it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ArmyGroupDiscardArmyGroupApplicationProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
