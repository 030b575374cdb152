/*
 * Defines protobuf-net message classes for two cross-server war tables, each in three layers: a
 * row class for one record, an Array class wrapping a list of rows plus two timestamps, and a
 * DataPage class wrapping one Array with total count, page size and page number. When serialized,
 * a DataPage writes its Array as a nested message under tag 1, and the Array writes each row as a
 * repeated tag 2 entry. Every class implements IExtensible and keeps a private extension object,
 * so fields with tags it does not recognise are kept and written back instead of being dropped.
 * The classes hold no logic beyond storage; their rules are the tag numbers, the required flags
 * and the default values.
 */
using net.telderix.gecaoshoulie.mgameproto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

	// 跨服战排名奖励
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcrossserverwarRankreward4Proto")]
	public class TcrossserverwarRankreward4Proto : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Backing fields for the properties that protobuf-net reads and writes. A new row has
        /// every number at zero, which is also each optional field's declared default, so those
        /// fields are left off the wire until set.
        /// </summary>
        private int _id;
        private int _rankUp;
        private int _rankDown;
        /// <summary>
        /// Starts as empty rather than null, so a message without an itemReward field deserializes
        /// to an empty string. This matches the DefaultValue("") on the property: an empty reward
        /// is omitted on write and restored as empty on read.
        /// </summary>
        private string _itemReward = string.Empty;
        /// <summary>
        /// These audit fields use tags 189 to 191, far above the data tags. Both row types here use
        /// the same three tags for them, so they cannot clash with either type's own field numbers.
        /// </summary>
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        /// <summary>
        /// Allocated lazily through GetExtensionObject. It stays null until a field with an unknown
        /// tag is read or an extension is requested with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

    /// <summary>id</summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            // Because id is IsRequired, it is written on every serialize even when it is zero.
            get { return _id; }
            set { _id = value; }
        }
    /// <summary>排名起始</summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankUp
        {
            // TwosComplement writes a plain varint: a non-negative rank below 128 takes one byte,
            // while any negative value costs ten bytes.
            get { return _rankUp; }
            set { _rankUp = value; }
        }
    /// <summary>排名结束</summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rankDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankDown
        {
            // Nothing here ties rankDown to rankUp, so any pair of ints round-trips unchanged,
            // including one where rankUp exceeds rankDown.
            get { return _rankDown; }
            set { _rankDown = value; }
        }
    /// <summary>物品奖励</summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string itemReward
        {
            // The reward text is carried as an opaque string; this class never parses it.
            get { return _itemReward; }
            set { _itemReward = value; }
        }
        
        // === object.host.actions4server_db_record.xftl === START
        #region object.host.actions4server_db_record.xftl

        /// <summary>添加时间</summary>
        [global::System.ComponentModel.DefaultValue(default(long))] 
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long
        {
            get { return _added_time_long; }
            // Tags 189 and 190 carry the two long timestamps as varints; a zero value matches the
            // default and is not written.
            set { _added_time_long = value; }
        }

        /// <summary>最后更新时间</summary>
        [global::System.ComponentModel.DefaultValue(default(long))] 
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        
        /// <summary>删除标记</summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            // A del_flag of zero equals the declared default and is omitted on write; a reader
            // that finds no tag 191 gets zero back.
            set { _del_flag = value; }
        }

        #endregion object.host.actions4server_db_record.xftl
        // === object.host.actions4server_db_record.xftl === END

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passes the field by reference so the library can create the extension store and keep
            // it on this instance the first time it is needed. With createIfMissing false and
            // nothing stored, the call returns null.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }
    
		
		/// <summary>
		/// Carries one table's rows together with two long timestamps under tags 1 and 8; tags 3 to
		/// 7 are not assigned in this class.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcrossserverwarRankreward4ProtoArray")]
		public class TcrossserverwarRankreward4ProtoArray : global::ProtoBuf.IExtensible
		{
				/// <summary>
				/// The two similarly named timestamps are separate fields with different tags, and
				/// no code here keeps them in step.
				/// </summary>
				private long _lastUpdateTime;
				private long _lastUpdatedTime;
				private global::ProtoBuf.IExtension extensionObject;

		    /// <summary>时间开始</summary>
		    [global::System.ComponentModel.DefaultValue(default(long))]
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public long lastUpdateTime
				{
				    get { return _lastUpdateTime; }
				    set { _lastUpdateTime = value; }
				}
				/// <summary>
				/// The list is created once and exposed without a setter, so protobuf-net fills it
				/// by adding items. Deserializing into an instance that already holds rows appends
				/// to them rather than replacing them.
				/// </summary>
				private readonly global::System.Collections.Generic.List<TcrossserverwarRankreward4Proto> _tcrossserverwarRankrewardItems = new global::System.Collections.Generic.List<TcrossserverwarRankreward4Proto>();
		    /// <summary>
		    /// Each row is written as its own length-delimited tag 2 entry, in list order. An empty
		    /// list writes nothing and reads back as an empty list, never null.
		    /// </summary>
		    [global::ProtoBuf.ProtoMember(2, Name=@"tcrossserverwarRankrewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public global::System.Collections.Generic.List<TcrossserverwarRankreward4Proto> tcrossserverwarRankrewardItems
				{
				    get { return _tcrossserverwarRankrewardItems; }
				}
		  
			// === object.host.actions4server_db_record.xftl === START
			#region object.host.actions4server_db_record.xftl
	        /// <summary>最后更新时间</summary>
	        [global::System.ComponentModel.DefaultValue(default(long))] 
	        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	        public long lastUpdatedTime
	        {
	            get { return _lastUpdatedTime; }
	            set { _lastUpdatedTime = value; }
	        }
	        #endregion object.host.actions4server_db_record.xftl
	        // === object.host.actions4server_db_record.xftl === END

	        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	        {
	            // This Array instance keeps its own lazy extension store, independent of the
	            // stores in the rows it holds.
	            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	        }
				
		}
		
	  	
		/// <summary>
		/// All four members are IsRequired, so totalCount, pageSize and pageNo are written even
		/// when they are zero.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcrossserverwarRankreward4ProtoDataPage")]
		public class TcrossserverwarRankreward4ProtoDataPage : global::ProtoBuf.IExtensible
		{
			  /// <summary>
			  /// The Array property has no initializer, unlike the Array's own list. A DataPage
			  /// built in code therefore holds null there until an Array is assigned.
			  /// </summary>
			  private global::ProtoBuf.IExtension extensionObject;

			  /// <summary>数据</summary>
			  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tcrossserverwarRankrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
			  public TcrossserverwarRankreward4ProtoArray tcrossserverwarRankrewardArray { get; set; }
			  
			  /// <summary>总条数</summary>
			  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			  public int totalCount { get; set; }
			  
			  /// <summary>每页条数</summary>
			  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			  public int pageSize { get; set; }
			  
			  /// <summary>页码</summary>
			  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			  public int pageNo { get; set; }

			  /// <summary>
			  /// This is the same lazy extension pattern as the row and Array classes, scoped to
			  /// the page wrapper.
			  /// </summary>
			  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			  {
			      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			  }
		}
		
	// 跨服战资源产出表
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcrossserverwarResourceoutput4Proto")]
	public class TcrossserverwarResourceoutput4Proto : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The row's numbers start at zero and its strings start empty, matching the DefaultValue
        /// attributes, so an unset optional field is never written.
        /// </summary>
        private int _id;
        private int _areaType;
        /// <summary>
        /// The empty initializers on areaName and battleMap keep absent names from reading back as
        /// null.
        /// </summary>
        private string _areaName = string.Empty;
        /// <summary>
        /// currencyNum and outputTime are stored as separate ints; this class does not combine them
        /// into a rate or a schedule.
        /// </summary>
        private int _currencyNum;
        private int _outputTime;
        private string _battleMap = string.Empty;
        /// <summary>
        /// battleTime and occupyProtectCd are plain ints with no unit conversion here; the property
        /// comment gives battleTime in seconds.
        /// </summary>
        private int _battleTime;
        private int _occupyProtectCd;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        /// <summary>
        /// This row type has its own extension store for unknown tags, separate from the one in the
        /// rank reward row.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

    /// <summary>编号</summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            // id is IsRequired here as well, so a zero id is still sent.
            get { return _id; }
            set { _id = value; }
        }
    /// <summary>区域类型</summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"areaType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int areaType
        {
            get { return _areaType; }
            // areaType is a raw int; no enum or range check constrains it in this class.
            set { _areaType = value; }
        }
    /// <summary>区域名字</summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"areaName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string areaName
        {
            get { return _areaName; }
            set { _areaName = value; }
        }
    /// <summary>每1小时产出货币数量</summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"currencyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int currencyNum
        {
            get { return _currencyNum; }
            // Tag 5 follows tag 3 directly, because tag 4 is not assigned in this row. A new field
            // needs a number that existing data has never carried.
            set { _currencyNum = value; }
        }
    /// <summary>占领多少小时产出1次货币</summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"outputTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int outputTime
        {
            get { return _outputTime; }
            set { _outputTime = value; }
        }
    /// <summary>战斗地图名</summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"battleMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string battleMap
        {
            get { return _battleMap; }
            set { _battleMap = value; }
        }
    /// <summary>战斗地图对战时长，单位s</summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"battleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleTime
        {
            get { return _battleTime; }
            // A zero battleTime is indistinguishable on the wire from an unset one, since both
            // equal the default and neither is written.
            set { _battleTime = value; }
        }
    /// <summary>区域占领后保护cd</summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"occupyProtectCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int occupyProtectCd
        {
            get { return _occupyProtectCd; }
            // occupyProtectCd is carried unchanged; no unit is stated or applied to it in this
            // code.
            set { _occupyProtectCd = value; }
        }
        
        // === object.host.actions4server_db_record.xftl === START
        #region object.host.actions4server_db_record.xftl

        /// <summary>添加时间</summary>
        [global::System.ComponentModel.DefaultValue(default(long))] 
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        /// <summary>最后更新时间</summary>
        [global::System.ComponentModel.DefaultValue(default(long))] 
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        
        /// <summary>删除标记</summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

        #endregion object.host.actions4server_db_record.xftl
        // === object.host.actions4server_db_record.xftl === END

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // This instance keeps unknown fields so that re-serializing a resource row read from
            // newer data does not lose them.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }
    
		
		/// <summary>
		/// This class mirrors the rank reward Array: the list goes under tag 2, and the timestamps
		/// go under tags 1 and 8.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcrossserverwarResourceoutput4ProtoArray")]
		public class TcrossserverwarResourceoutput4ProtoArray : global::ProtoBuf.IExtensible
		{
				/// <summary>
				/// The two timestamps default to zero and are omitted on write until set to a
				/// nonzero value.
				/// </summary>
				private long _lastUpdateTime;
				private long _lastUpdatedTime;
				private global::ProtoBuf.IExtension extensionObject;

		    /// <summary>时间开始</summary>
		    [global::System.ComponentModel.DefaultValue(default(long))]
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public long lastUpdateTime
				{
				    get { return _lastUpdateTime; }
				    set { _lastUpdateTime = value; }
				}
				/// <summary>
				/// The list is read-only and filled in place during deserialization, so reusing an
				/// instance appends new rows after the old ones.
				/// </summary>
				private readonly global::System.Collections.Generic.List<TcrossserverwarResourceoutput4Proto> _tcrossserverwarResourceoutputItems = new global::System.Collections.Generic.List<TcrossserverwarResourceoutput4Proto>();
		    /// <summary>
		    /// The rows are written in list order, one length-delimited entry per row, and are read
		    /// back in the same order.
		    /// </summary>
		    [global::ProtoBuf.ProtoMember(2, Name=@"tcrossserverwarResourceoutputItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public global::System.Collections.Generic.List<TcrossserverwarResourceoutput4Proto> tcrossserverwarResourceoutputItems
				{
				    get { return _tcrossserverwarResourceoutputItems; }
				}
		  
			// === object.host.actions4server_db_record.xftl === START
			#region object.host.actions4server_db_record.xftl
	        /// <summary>最后更新时间</summary>
	        [global::System.ComponentModel.DefaultValue(default(long))] 
	        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	        public long lastUpdatedTime
	        {
	            get { return _lastUpdatedTime; }
	            set { _lastUpdatedTime = value; }
	        }
	        #endregion object.host.actions4server_db_record.xftl
	        // === object.host.actions4server_db_record.xftl === END

	        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	        {
	            // This Array instance keeps its own extension store, distinct from the stores of
	            // its rows.
	            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	        }
				
		}
		
	  	
		/// <summary>
		/// The page fields are IsRequired here too, so a page reporting zero rows still sends
		/// totalCount, pageSize and pageNo as explicit zeros.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcrossserverwarResourceoutput4ProtoDataPage")]
		public class TcrossserverwarResourceoutput4ProtoDataPage : global::ProtoBuf.IExtensible
		{
			  /// <summary>
			  /// The nested Array property starts null. A caller filling a page must assign an
			  /// Array before adding rows through tcrossserverwarResourceoutputItems.
			  /// </summary>
			  private global::ProtoBuf.IExtension extensionObject;

			  /// <summary>数据</summary>
			  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tcrossserverwarResourceoutputArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
			  public TcrossserverwarResourceoutput4ProtoArray tcrossserverwarResourceoutputArray { get; set; }
			  
			  /// <summary>总条数</summary>
			  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			  public int totalCount { get; set; }
			  
			  /// <summary>每页条数</summary>
			  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			  public int pageSize { get; set; }
			  
			  /// <summary>页码</summary>
			  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			  public int pageNo { get; set; }

			  /// <summary>
			  /// Unknown tags found on the page wrapper are stored here and written back unchanged
			  /// on the next serialize.
			  /// </summary>
			  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			  {
			      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			  }
		}
		
}
