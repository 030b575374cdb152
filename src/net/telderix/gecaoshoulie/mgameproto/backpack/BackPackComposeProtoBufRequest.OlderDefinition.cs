/*
 * Carries a compose request that holds one required int, CId, as protobuf field 1, written as a
 * varint even when it is zero.
 */
namespace net.telderix.gecaoshoulie.mgameproto.backpack {
    using ProtoBuf;
    using System;
    
    /// <summary>
    /// 合成物品请求
    /// </summary>
    [Serializable()]
    [ProtoContract(Name=@"BackPackComposeProtoBufRequest")]
    public partial class BackPackComposeProtoBufRequest : ProtoBuf.IExtensible {
        private int _cId;
        /// <summary>
        /// Only the number 1 travels on the wire, so renumbering this member breaks decoding on any
        /// peer that still reads field 1.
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
        private ProtoBuf.IExtension extensionObject;
    }
}
