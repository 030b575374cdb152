/*
 * Wraps a list of fetch records together with two long timestamp fields, forming the array that
 * the fetch-record data page carries in its field 1. Both timestamps are optional and skipped when
 * zero, while the list is repeated field 2, with each record written as a length-prefixed nested
 * message.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    /// <remarks>
    /// scheme:ToperateactivityCodepackfetchrecord4ProtoArray
    /// table:t_activitycodepack_fetch_record[t_activitycodepack_fetch_record]
    /// create time:2015-12-16 09:43:28
    /// </remarks>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityCodepackfetchrecord4ProtoArray")]
	public class ToperateactivityCodepackfetchrecord4ProtoArray : global::ProtoBuf.IExtensible
	{
        private long _lastUpdateTime = default(long);

        /// <summary>
        /// Readonly and created up front, so the list is never null; protobuf-net fills it through
        /// the getter, and reading into an instance that already holds items appends to them
        /// instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ToperateactivityCodepackfetchrecord4Proto> _toperateactivityCodepackfetchrecordItems = new global::System.Collections.Generic.List<ToperateactivityCodepackfetchrecord4Proto>();
        /// <summary>
        /// A separate field from lastUpdateTime, carried at tag 8; tags 3 to 7 are unused here, so
        /// any such field that arrives ends up in the extension object.
        /// </summary>
        private long _lastUpdatedTime = default(long);
		private global::ProtoBuf.IExtension extensionObject;

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name=@"toperateactivityCodepackfetchrecordItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ToperateactivityCodepackfetchrecord4Proto> toperateactivityCodepackfetchrecordItems
        {
            get { return _toperateactivityCodepackfetchrecordItems; }
        }

        /// <remarks>
        /// 更新过的，mc有某个最后更新时间，本次比较.
        /// </remarks>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
