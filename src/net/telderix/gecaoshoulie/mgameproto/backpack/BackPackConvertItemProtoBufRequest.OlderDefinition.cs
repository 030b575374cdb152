/*
 * Carries a convert request that names one item instance by a 64-bit id and gives an amount. Both
 * fields are required, so both go on the wire even at zero.
 */
namespace net.telderix.gecaoshoulie.mgameproto.backpack {
    using ProtoBuf;
    using System;
    
    /// <summary>
    /// 转换道具请求
    /// </summary>
    [Serializable()]
    [ProtoContract(Name=@"BackPackConvertItemProtoBufRequest")]
    public partial class BackPackConvertItemProtoBufRequest : ProtoBuf.IExtensible {
        private long _itemInstanceId;
        /// <summary>
        /// The id is a long written as a plain varint. Any value up to long.MaxValue fits, but a
        /// negative id costs ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"itemInstanceId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long ItemInstanceId {
            get {
                return _itemInstanceId;
            }
            set {
                _itemInstanceId = value;
            }
        }
        private int _num;
        [ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int Num {
            get {
                return _num;
            }
            set {
                _num = value;
            }
        }
        private ProtoBuf.IExtension extensionObject;
    }
}
