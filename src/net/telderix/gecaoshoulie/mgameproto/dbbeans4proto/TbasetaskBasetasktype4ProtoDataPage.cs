/*
 * Carries one page of task type results: the wrapped array plus totalCount, pageSize and pageNo.
 * All four are marked required, so protobuf-net writes them even when they are zero. Nothing here
 * checks that the list length fits pageSize or that pageNo lies within totalCount, and each value
 * is stored exactly as set.
 */
using ProtoBuf;
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{     
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TbasetaskBasetasktype4ProtoDataPage")]
    public class TbasetaskBasetasktype4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TbasetaskBasetasktype4ProtoDataPage() {}
        /// <summary>
        /// Starts null and is filled only by the setter or a read. Because it is a nested message,
        /// the whole array travels inside field 1, including its list and its timestamps.
        /// </summary>
        private TbasetaskBasetasktype4ProtoArray _tbasetaskBasetasktypeArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tbasetaskBasetasktypeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TbasetaskBasetasktype4ProtoArray tbasetaskBasetasktypeArray
        {
            get { return _tbasetaskBasetasktypeArray; }
            set { _tbasetaskBasetasktypeArray = value; }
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
