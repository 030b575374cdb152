/*
 * Describes one page of component definition records. The records sit in a nested array message,
 * and three required ints give the total count, page size and page number. The nested array is
 * optional, so a page read without it leaves tuiComponentdefineinfoArray null, and code reaching
 * for its items has to check for that first.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TuiComponentdefineinfo4ProtoDataPage")]
    public class TuiComponentdefineinfo4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TuiComponentdefineinfo4ProtoDataPage() {}
        
        /// <summary>
        /// The nested array is encoded as a length-delimited sub-message at tag 1, and it is left
        /// out entirely when the reference is null.
        /// </summary>
        private TuiComponentdefineinfo4ProtoArray _tuiComponentdefineinfoArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tuiComponentdefineinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TuiComponentdefineinfo4ProtoArray tuiComponentdefineinfoArray
        {
            get { return _tuiComponentdefineinfoArray; }
            set { _tuiComponentdefineinfoArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// totalCount, pageSize and pageNo are required, so all three are written even when they
        /// are 0. For example, a page with pageSize 20 and pageNo 0 still carries both values on
        /// the wire.
        /// </summary>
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
        /// <summary>
        /// Unknown tags are preserved across a read-write round trip here too, lazily stored in
        /// this field.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
