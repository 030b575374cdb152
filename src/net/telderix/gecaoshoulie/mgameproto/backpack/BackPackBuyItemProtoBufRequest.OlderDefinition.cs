/*
 * Carries a buy request as a protobuf-net message with two required int fields: CId at field 1 and
 * Num at field 2.
 */
namespace net.telderix.gecaoshoulie.mgameproto.backpack {
    using ProtoBuf;
    using System;
    
    /// <summary>
    /// 购买物品请求
    /// </summary>
    [Serializable()]
    [ProtoContract(Name=@"BackPackBuyItemProtoBufRequest")]
    public partial class BackPackBuyItemProtoBufRequest : ProtoBuf.IExtensible {
        private int _cId;
        /// <summary>
        /// Because CId is required, it is written even when it is zero. TwosComplement encodes it
        /// as a plain varint, so a negative value takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"CId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int CId {
            get {
                return _cId;
            }
            set {
                _cId = value;
            }
        }
        private int _num;
        [ProtoMember(2, IsRequired = true, Name=@"Num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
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
