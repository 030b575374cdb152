/*
 * Defines the merge reply: an error block under tag 1 and an object of the merge request type
 * under tag 199, with no other payload.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.backpack
{

    [global::ProtoBuf.ProtoContract(Name = @"BackPackMergeItemProtoBufResponse")]
    [global::System.Serializable]
    public partial class BackPackMergeItemProtoBufResponse : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Null when the payload lacks field 1, so a null check is needed before reading any error
        /// detail.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get => _errInfo;
            set => _errInfo = value;
        }

        /// <summary>
        /// Because the merge request type holds only errInfo, a present orgReqObj adds at most a
        /// second error block.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.backpack.BackPackMergeItemProtoBufRequest _orgReqObj;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.backpack.BackPackMergeItemProtoBufRequest orgReqObj
        {
            get => _orgReqObj;
            set => _orgReqObj = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
