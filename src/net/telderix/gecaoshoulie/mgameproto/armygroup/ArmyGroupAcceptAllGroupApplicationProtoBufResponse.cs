/*
 * The reply to accept-all has two optional embedded messages: a CommErrorInfo in field 1 and the
 * original request echoed in field 199. Each one is written length-prefixed only when it is
 * non-null. Undeclared fields go to the extension store.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupAcceptAllGroupApplicationProtoBufResponse")]
    public class ArmyGroupAcceptAllGroupApplicationProtoBufResponse: IExtensible
    {
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo);
        /// <summary>
        /// If the sender set no error, field 1 is absent and the reader sees null here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        private ArmyGroupAcceptAllGroupApplicationProtoBufRequest _orgReqObj = default(ArmyGroupAcceptAllGroupApplicationProtoBufRequest);
        /// <summary>
        /// Tag 199 needs a two-byte key on the wire. It is 199 shifted left by 3, plus wire type 2,
        /// which gives 1594, encoded as the varint 0xBA 0x0C. The echoed request is nested whole,
        /// including its own errInfo.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ArmyGroupAcceptAllGroupApplicationProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this explicit interface method to read the store for undeclared
        /// fields, or to create it lazily.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
