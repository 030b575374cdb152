/*
 * Returns one page of npc records: the nested array at field 1, with totalCount, pageSize and
 * pageNo at fields 2 to 4. All four are required, so a totalCount of 0 is still written along with
 * the page size and number. The class keeps no link between these numbers. For example, a page
 * size of 20 with 45 in total is never checked against the list length.
 */
using ProtoBuf;
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{     
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TbasetaskNpc4ProtoDataPage")]
    public class TbasetaskNpc4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TbasetaskNpc4ProtoDataPage() {}
        /// <summary>
        /// Null until set. The whole array message, items and timestamps included, is nested inside
        /// field 1.
        /// </summary>
        private TbasetaskNpc4ProtoArray _tbasetaskNpcArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tbasetaskNpcArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TbasetaskNpc4ProtoArray tbasetaskNpcArray
        {
            get { return _tbasetaskNpcArray; }
            set { _tbasetaskNpcArray = value; }
        }
        private int _totalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
