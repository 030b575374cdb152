/*
 * The reply to a merge check declares only the echoed request, in field 199. Every other field
 * number is kept as extension data.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupCheckMergeProtoBufResponse")]
    public class ArmyGroupCheckMergeProtoBufResponse: IExtensible
    {
        private ArmyGroupCheckMergeProtoBufRequest _orgReqObj = default(ArmyGroupCheckMergeProtoBufRequest);
        /// <summary>
        /// This stays null when field 199 is absent. If the request is present, it is written as a
        /// nested message after key 0xBA 0x0C.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ArmyGroupCheckMergeProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
