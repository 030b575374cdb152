/*
 * Carries the backpack list reply: a required result code plus three repeated sub-message lists at
 * fields 2, 3 and 4, holding template items, common items and equipment items. Each list starts
 * out empty, so readers can iterate a fresh or decoded message without a null check. Only a caller
 * that assigns null through a setter breaks this.
 */
namespace net.telderix.gecaoshoulie.mgameproto.backpack {
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// 获取背包列表响应
    /// </summary>
    [Serializable()]
    [ProtoContract(Name=@"BackPackGetBackPackListProtoBufResponse")]
    public partial class BackPackGetBackPackListProtoBufResponse : ProtoBuf.IExtensible {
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
        /// <summary>
        /// The list is created here, so a message with no tplItems entries on the wire yields an
        /// empty list rather than null.
        /// </summary>
        private global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.TTplItemProtoBuf> _tplItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.TTplItemProtoBuf>();
        /// <summary>
        /// This field is not required, so an empty list writes nothing. Each entry is written as
        /// its own length-prefixed message under tag 2, and decoding appends the entries in wire
        /// order.
        /// </summary>
        [ProtoMember(2, Name=@"tplItems", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.TTplItemProtoBuf> TplItems {
            get {
                return _tplItems;
            }
            set {
                _tplItems = value;
            }
        }
        private global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.TItemProtoBuf> _commonItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.TItemProtoBuf>();
        [ProtoMember(3, Name=@"commonItems", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.TItemProtoBuf> CommonItems {
            get {
                return _commonItems;
            }
            set {
                _commonItems = value;
            }
        }
        /// <summary>
        /// Equipment items follow the same pattern under tag 4. The three lists need distinct tag
        /// numbers, or entries would be decoded into the wrong list.
        /// </summary>
        private global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.TEquipItemProtoBuf> _equipItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.TEquipItemProtoBuf>();
        [ProtoMember(4, Name=@"equipItems", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.TEquipItemProtoBuf> EquipItems {
            get {
                return _equipItems;
            }
            set {
                _equipItems = value;
            }
        }
        private ProtoBuf.IExtension extensionObject;
    }
}
