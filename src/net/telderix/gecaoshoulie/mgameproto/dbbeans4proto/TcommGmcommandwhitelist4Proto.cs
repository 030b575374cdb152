/*
 * Defines the wire messages for one entry of the whitelist of players allowed to run admin
 * commands, a list of such entries, and one page of that list. The layout mirrors the error-code
 * messages: a page holds the list at tag 1, the list holds entries in its repeated field 2, and
 * each entry ends with bookkeeping fields at tags 189 to 191. protobuf-net maps every member by
 * its tag number, so renaming a property is harmless but changing a tag breaks the other end. Each
 * class keeps an extension object that carries unknown fields through a read and write unchanged.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	
  using System;
  using global::System.Collections.Generic;





  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommGmcommandwhitelist4Proto")]
  public class TcommGmcommandwhitelist4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Only playerId is required, so it is always written, even when zero.
    /// </summary>
    private int _playerId;
    /// <summary>
    /// These carry DefaultValue 0, so a zero userId or zoneId is left off the wire and reads back
    /// as 0 from the initializer.
    /// </summary>
    private int _userId = default(int);
    private int _zoneId = default(int);
    private long _added_time_long = default(long);
    private long _lastupdated_time_long = default(long);
    private int _del_flag = default(int);
    /// <summary>
    /// Null until protobuf-net stores an unknown field or GetExtensionObject is called with
    /// createIfMissing true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;

      public TcommGmcommandwhitelist4Proto() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int userId
    {
      get { return _userId; }
      set { _userId = value; }
    }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int zoneId
    {
      get { return _zoneId; }
      set { _zoneId = value; }
    }

		/// <summary>
		/// Same tags as the matching fields of the error-code entry; timestamps of 0 are not
		/// written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }

		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }

		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommGmcommandwhitelist4ProtoArray")]
  public class TcommGmcommandwhitelist4ProtoArray : global::ProtoBuf.IExtensible
  {
    private long _lastUpdateTime = default(long);
    /// <summary>
    /// Readonly with a getter only: decoded entries are appended to this one list, which is never
    /// null, so clear it before reusing an instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TcommGmcommandwhitelist4Proto> _tcommGmcommandwhitelistItems = new global::System.Collections.Generic.List<TcommGmcommandwhitelist4Proto>();
    private long _lastUpdatedTime = default(long);
    private ProtoBuf.IExtension extensionObject;

      public TcommGmcommandwhitelist4ProtoArray() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

		[global::ProtoBuf.ProtoMember(2, Name=@"tcommGmcommandwhitelistItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TcommGmcommandwhitelist4Proto> tcommGmcommandwhitelistItems
    {
      get { return _tcommGmcommandwhitelistItems; }
    }

		/// <summary>
		/// Distinct from lastUpdateTime: tag 8 against tag 1, each kept separately.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommGmcommandwhitelist4ProtoDataPage")]
	public class TcommGmcommandwhitelist4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Not initialized, so a new page has a null list until one is assigned or deserialization
		/// supplies it.
		/// </summary>
		private TcommGmcommandwhitelist4ProtoArray _tcommGmcommandwhitelistArray;
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;
		private ProtoBuf.IExtension extensionObject;

		public TcommGmcommandwhitelist4ProtoDataPage() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tcommGmcommandwhitelistArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TcommGmcommandwhitelist4ProtoArray tcommGmcommandwhitelistArray
		{
			get { return _tcommGmcommandwhitelistArray; }
			set { _tcommGmcommandwhitelistArray = value; }
		}

		/// <summary>
		/// Required, so the count and paging values are always sent, even zeros.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		/// <summary>
		/// Implemented explicitly, so it is reachable only through an IExtensible reference;
		/// protobuf-net calls it to keep and replay unknown fields.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
