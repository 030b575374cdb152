/*
 * Defines the merge request, whose only field is an error block under tag 1; with errInfo null the
 * message encodes to zero bytes.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.backpack
{

    [global::ProtoBuf.ProtoContract(Name = @"BackPackMergeItemProtoBufRequest")]
    [global::System.Serializable]
    public partial class BackPackMergeItemProtoBufRequest : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// When set, it is sent as a nested message under key 0x0A; an empty block still costs two
        /// bytes, 0x0A 0x00.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get => _errInfo;
            set => _errInfo = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
