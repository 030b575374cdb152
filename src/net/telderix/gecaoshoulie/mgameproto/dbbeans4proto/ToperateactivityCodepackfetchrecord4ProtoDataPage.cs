/*
 * Pages fetch-record results: the record array sits in optional field 1, and the required
 * totalCount, pageSize and pageNo follow in fields 2 to 4, matching the code-pack data page field
 * for field.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    /// <remarks>
    /// scheme:ToperateactivityCodepackfetchrecord4ProtoDataPage
    /// table:t_activitycodepack_fetch_record[t_activitycodepack_fetch_record]
    /// create time:2015-12-16 09:43:28
    /// </remarks>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityCodepackfetchrecord4ProtoDataPage")]
	public class ToperateactivityCodepackfetchrecord4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null until assigned; while null the field is omitted, so a received page can lack an
		/// array even when totalCount is non-zero.
		/// </summary>
		private ToperateactivityCodepackfetchrecord4ProtoArray _toperateactivityCodepackfetchrecordArray = null;

        /// <summary>
        /// All three are required and written even when zero; as TwosComplement varints, a negative
        /// value here would take ten bytes on the wire.
        /// </summary>
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
		private global::ProtoBuf.IExtension extensionObject;

        /// <remarks>
        /// 数据列表.
        /// </remarks>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"toperateactivityCodepackfetchrecordArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ToperateactivityCodepackfetchrecord4ProtoArray toperateactivityCodepackfetchrecordArray
        {
            get { return _toperateactivityCodepackfetchrecordArray; }
            set { _toperateactivityCodepackfetchrecordArray = value; }
        }

        /// <remarks>
        /// 总数.
        /// </remarks>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        /// <remarks>
        /// 每页显示行数.
        /// </remarks>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        /// <remarks>
        /// 页码.
        /// </remarks>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
		/// <summary>
		/// Lets protobuf-net store fields this contract lacks and emit them again later, allocating
		/// the store only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
