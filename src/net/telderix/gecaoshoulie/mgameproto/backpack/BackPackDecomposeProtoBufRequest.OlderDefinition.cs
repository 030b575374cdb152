/*
 * Carries a decompose request that names a single item instance by its 64-bit id at protobuf field
 * 1. The field is required, so it is written even when the id is zero.
 */
namespace net.telderix.gecaoshoulie.mgameproto.backpack {
    using ProtoBuf;
    using System;
    
    /// <summary>
    /// 分解物品请求
    /// </summary>
    [Serializable()]
    [ProtoContract(Name=@"BackPackDecomposeProtoBufRequest")]
    public partial class BackPackDecomposeProtoBufRequest : ProtoBuf.IExtensible {
        private long _itemInstanceId;
        [ProtoMember(1, IsRequired = true, Name=@"itemInstanceId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long ItemInstanceId {
            get {
                return _itemInstanceId;
            }
            set {
                _itemInstanceId = value;
            }
        }
        private ProtoBuf.IExtension extensionObject;
    }
}
