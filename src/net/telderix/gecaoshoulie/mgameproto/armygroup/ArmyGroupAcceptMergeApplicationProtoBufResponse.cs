/*
 * The reply to accepting a merge declares no result fields of its own. It carries only the echoed
 * request in field 199 and any undeclared fields.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupAcceptMergeApplicationProtoBufResponse")]
    public class ArmyGroupAcceptMergeApplicationProtoBufResponse: IExtensible
    {
        private ArmyGroupAcceptMergeApplicationProtoBufRequest _orgReqObj = default(ArmyGroupAcceptMergeApplicationProtoBufRequest);
        /// <summary>
        /// When this is null and no extension data exists, the reply serializes to zero bytes. When
        /// it is set, the output is key 0xBA 0x0C, a length, and then the nested groupId field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ArmyGroupAcceptMergeApplicationProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
