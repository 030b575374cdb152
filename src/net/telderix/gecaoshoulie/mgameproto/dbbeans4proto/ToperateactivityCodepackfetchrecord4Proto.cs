/*
 * Describes one claim of a gift-code pack: which player took which pack in which zone, plus
 * created, updated and deleted markers. Only id is required; every other field is optional with a
 * zero default, so protobuf-net writes it only when it differs from zero, and a reader sees zero
 * for any field that was absent. The marker fields use the high tags 189 to 191, the same three
 * tags the rebate message uses for its markers.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    /// <remarks>
    /// scheme:ToperateactivityCodepackfetchrecord4Proto
    /// table:t_activitycodepack_fetch_record[t_activitycodepack_fetch_record]
    /// create time:2015-12-16 09:43:28
    /// </remarks>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityCodepackfetchrecord4Proto")]
	public class ToperateactivityCodepackfetchrecord4Proto : global::ProtoBuf.IExtensible
	{

        /// <summary>
        /// Record key; because it is required, it is always serialized, even when it is zero.
        /// </summary>
        private int _id;
        /// <summary>
        /// Zero is also the default, so a claim whose fetcher, zoneId or codePackId really is zero
        /// cannot be told apart from one where the field was never sent.
        /// </summary>
        private int _fetcher = default(int);
        private int _zoneId = default(int);
        private int _codePackId = default(int);
        /// <summary>
        /// Tags above 15 need a two-byte key on the wire, so each of these markers, when non-zero,
        /// costs two bytes of tag plus its varint.
        /// </summary>
        private long _added_time_long = default(long);
        private long _lastupdated_time_long  = default(long);
        /// <summary>
        /// Only a non-zero flag is sent, so a record with the flag at zero carries no field 191 at
        /// all.
        /// </summary>
        private int _del_flag = default(int);
		private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <remarks>
        /// 领取者ID.
        /// </remarks>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fetcher", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fetcher
        {
            get { return _fetcher; }
            set { _fetcher = value; }
        }

        /// <remarks>
        /// 区服ID.
        /// </remarks>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zoneId
        {
            get { return _zoneId; }
            set { _zoneId = value; }
        }

        /// <remarks>
        /// 领取的礼包ID.
        /// </remarks>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"codePackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int codePackId
        {
            get { return _codePackId; }
            set { _codePackId = value; }
        }

        /// <remarks>
        /// 添加时间[long].
        /// </remarks>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        /// <remarks>
        /// 最后更新时间[long].
        /// </remarks>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        /// <remarks>
        /// 删除标记，1：表示删除 0：表示没删.
        /// </remarks>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
		/// <summary>
		/// Unknown tags read from the wire are kept in extensionObject, which is created only on
		/// demand, and they are written back when the object is serialized again.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
