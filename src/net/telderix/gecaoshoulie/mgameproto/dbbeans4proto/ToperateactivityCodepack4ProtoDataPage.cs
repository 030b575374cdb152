#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    /// <remarks>
    /// scheme:ToperateactivityCodepack4ProtoDataPage
    /// table:t_operateactivity_codepack[t_operateactivity_codepack]
    /// create time:2015-02-25 10:43:51
    /// </remarks>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityCodepack4ProtoDataPage")]
	public class ToperateactivityCodepack4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts null and, being optional, is left off the wire while null, so a page that arrives
		/// without items gives back null rather than an empty array and readers must check it
		/// first.
		/// </summary>
		private ToperateactivityCodepack4ProtoArray _toperateactivityCodepackArray = null;

        /// <summary>
        /// The three counters are required, so each is written even when zero; as varints, values
        /// up to 127 take a single byte after the tag.
        /// </summary>
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
		private global::ProtoBuf.IExtension extensionObject;

        /// <remarks>
        /// 数据列表.
        /// </remarks>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"toperateactivityCodepackArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ToperateactivityCodepack4ProtoArray toperateactivityCodepackArray
        {
            get { return _toperateactivityCodepackArray; }
            set { _toperateactivityCodepackArray = value; }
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
		/// Hands protobuf-net the store for fields this contract does not know, creating it only
		/// when asked, so those fields survive a read followed by a write.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
