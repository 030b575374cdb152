/*
 * Carries one page of reward rows: the nested array message plus a total count, a page size and a
 * page number. All four are marked required, so they are always written.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::ProtoBuf.ProtoContract(Name = @"TcompeterankLevelreward4ProtoDataPage")]
    [global::System.Serializable]
    public partial class TcompeterankLevelreward4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The array is embedded as a length-prefixed submessage under field 1, and the field stays
        /// null until something assigns it.
        /// </summary>
        private TcompeterankLevelreward4ProtoArray _tcompeterankLevelrewardArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tcompeterankLevelrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TcompeterankLevelreward4ProtoArray tcompeterankLevelrewardArray
        {
            get { return _tcompeterankLevelrewardArray; }
            set { _tcompeterankLevelrewardArray = value; }
        }
        /// <summary>
        /// These three ints have no initializer and no DefaultValue, so they start at 0 and, being
        /// required, go on the wire even as 0. Nothing here checks that pageNo or pageSize fit
        /// totalCount.
        /// </summary>
        private int _totalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
