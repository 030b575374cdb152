/*
 * Carries one page of backpack item results between client and server as a protobuf-net message:
 * the item array under tag 1 plus totalCount, pageSize and pageNo under tags 2 to 4. Every member
 * is marked required, so the serializer writes all four even when a value is zero. Fields this
 * class does not know are kept in the extension object, so they survive a read followed by a
 * rewrite.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    using System;
    using ProtoBuf;


    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TbackpackItem4ProtoDataPage")]
    public partial class TbackpackItem4ProtoDataPage : global::ProtoBuf.IExtensible {

        private TbackpackItem4ProtoArray _tbackpackItemArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        /// <summary>
        /// Extensible.GetExtensionObject creates this only when createIfMissing is true. It stays
        /// null for messages that carry no unrecognised fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tbackpackItemArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TbackpackItem4ProtoArray tbackpackItemArray {
            get { return _tbackpackItemArray; }
            set { _tbackpackItemArray = value; }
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
