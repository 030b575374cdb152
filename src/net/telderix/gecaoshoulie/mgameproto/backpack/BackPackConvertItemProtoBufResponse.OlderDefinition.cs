/*
 * Carries the reply to a convert request: one required returnCode at protobuf field 1. It is
 * written as a varint even when it is zero, so the reader always sees a value.
 */
namespace net.telderix.gecaoshoulie.mgameproto.backpack {
    using ProtoBuf;
    using System;
    
    /// <summary>
    /// 转换道具响应
    /// </summary>
    [Serializable()]
    [ProtoContract(Name=@"BackPackConvertItemProtoBufResponse")]
    public partial class BackPackConvertItemProtoBufResponse : ProtoBuf.IExtensible {
        private int _returnCode;
        [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ReturnCode {
            get {
                return _returnCode;
            }
            set {
                _returnCode = value;
            }
        }
        private ProtoBuf.IExtension extensionObject;
    }
}
