/*
 * Carries the reply to a buy request: a result code, the CId and a count. All three are required
 * fields, so each is written even when it is zero.
 */
namespace net.telderix.gecaoshoulie.mgameproto.backpack {
    using ProtoBuf;
    using System;
    
    /// <summary>
    /// 购买物品响应
    /// </summary>
    [Serializable()]
    [ProtoContract(Name=@"BackPackBuyItemProtoBufResponse")]
    public partial class BackPackBuyItemProtoBufResponse : ProtoBuf.IExtensible {
        private int _returnCode;
        /// <summary>
        /// Fields are matched by number on the wire. returnCode must stay at 1, CId at 2 and Num at
        /// 3 for the two sides to agree.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"returnCode", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ReturnCode {
            get {
                return _returnCode;
            }
            set {
                _returnCode = value;
            }
        }
        private int _cId;
        [ProtoMember(2, IsRequired = true, Name=@"CId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int CId {
            get {
                return _cId;
            }
            set {
                _cId = value;
            }
        }
        private uint _num;
        /// <summary>
        /// FixedSize writes Num as exactly four bytes every time. The request's Num is a varint, so
        /// the two counts differ in both type and encoding.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"Num", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public uint Num {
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
