/*
 * Wraps one page of item-effect results for transfer: the effect array under tag 1 and totalCount,
 * pageSize and pageNo under tags 2 to 4. All four are marked required, so each is written even at
 * zero. The array property is null until assigned, unlike the list inside the array type, which
 * always exists.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    using System;
    using ProtoBuf;


    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TbackpackItemeffect4ProtoDataPage")]
    public partial class TbackpackItemeffect4ProtoDataPage : global::ProtoBuf.IExtensible {

        private TbackpackItemeffect4ProtoArray _tbackpackItemeffectArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tbackpackItemeffectArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TbackpackItemeffect4ProtoArray tbackpackItemeffectArray {
            get { return _tbackpackItemeffectArray; }
            set { _tbackpackItemeffectArray = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        /// <summary>
        /// A page number of 0 is still sent, as the key byte 0x20 (tag 4 shifted left three bits)
        /// followed by a single 0 byte. Required members are written regardless of their value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo {
            get { return _pageNo; }
            set { _pageNo = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

}
