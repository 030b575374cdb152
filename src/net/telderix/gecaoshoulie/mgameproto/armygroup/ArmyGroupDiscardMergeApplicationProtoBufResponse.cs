/*
 * The reply to discarding a merge application declares only the echoed request, in field 199.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupDiscardMergeApplicationProtoBufResponse")]
    public class ArmyGroupDiscardMergeApplicationProtoBufResponse: IExtensible
    {
        private ArmyGroupDiscardMergeApplicationProtoBufRequest _orgReqObj = default(ArmyGroupDiscardMergeApplicationProtoBufRequest);
        /// <summary>
        /// When the echo is set, it is written as an embedded message whose own field 1 holds
        /// groupId. When it is null, nothing is written and the reader gets null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ArmyGroupDiscardMergeApplicationProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
