/*
 * Reply to an unmount request: it holds an EquipmentInfo in equpInfo and, optionally, the request
 * it answers in orgReqObj.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.equip
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipUnMountEquipmentProtoBufResponse")]
    public class EquipUnMountEquipmentProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Only tag 1 goes on the wire, so renaming this property keeps old payloads readable,
        /// while changing the number would not.
        /// </summary>
        private EquipmentInfo _equpInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"equpInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EquipmentInfo equpInfo
        {
            get { return _equpInfo; }
            set { _equpInfo = value; }
        }

        /// <summary>
        /// The other replies here also carry orgReqObj at tag 199. When it is null nothing is
        /// written, and the decoded reply keeps null.
        /// </summary>
        private EquipUnMountEquipmentProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EquipUnMountEquipmentProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
