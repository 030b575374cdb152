/*
 * The reply to discarding all merge applications has one declared member, which echoes the
 * field-less request in field 199.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupDiscardAllMergeApplicationProtoBufResponse")]
    public class ArmyGroupDiscardAllMergeApplicationProtoBufResponse: IExtensible
    {
        private ArmyGroupDiscardAllMergeApplicationProtoBufRequest _orgReqObj = default(ArmyGroupDiscardAllMergeApplicationProtoBufRequest);
        /// <summary>
        /// A non-null but empty request is still written, as key 0xBA 0x0C followed by length 0.
        /// That is how a reader can tell it apart from a null echo.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ArmyGroupDiscardAllMergeApplicationProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
