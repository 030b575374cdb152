/*
 * Defines the wire messages for one entry of the error-code catalogue, a list of such entries, and
 * one page of that list. A page nests a list in its field 1, and the list carries each entry in
 * its repeated field 2, so protobuf-net writes a page as messages inside messages. Every class
 * keeps an extension object, so fields this build does not know are held when read and written
 * back on the next write. Tag numbers, not property names, identify members on the wire, so they
 * must stay fixed for both ends to agree.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	
  using System;
  using global::System.Collections.Generic;





  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommErrcode4Proto")]
  public class TcommErrcode4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field 1 is required, so protobuf-net always writes it, even when it is zero; the other
    /// scalar members are left out whenever they equal their DefaultValue.
    /// </summary>
    private int _errcode;
    /// <summary>
    /// Strings start as empty, so a field that was not sent reads back as empty rather than null;
    /// this matches DefaultValue "" so an empty string is not written either.
    /// </summary>
    private string _errcodeMsg = string.Empty;
    private string _errcodeEnum = string.Empty;
    private string _errorcodeDesc = string.Empty;
    private string _rtx = string.Empty;
    private long _added_time_long = default(long);
    private long _lastupdated_time_long = default(long);
    private int _del_flag = default(int);
    /// <summary>
    /// Filled lazily through GetExtensionObject; stays null until an unknown field is read or an
    /// extension is asked for with createIfMissing true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;

      public TcommErrcode4Proto() {}

		/// <summary>
		/// TwosComplement writes a plain varint, so a negative code such as -1 takes ten bytes,
		/// while a small positive code takes one or two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errcode
    {
      get { return _errcode; }
      set { _errcode = value; }
    }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"errcodeMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string errcodeMsg
    {
      get { return _errcodeMsg; }
      set { _errcodeMsg = value; }
    }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"errcodeEnum", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string errcodeEnum
    {
      get { return _errcodeEnum; }
      set { _errcodeEnum = value; }
    }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"errorcodeDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string errorcodeDesc
    {
      get { return _errorcodeDesc; }
      set { _errorcodeDesc = value; }
    }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rtx", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string rtx
    {
      get { return _rtx; }
      set { _rtx = value; }
    }

		/// <summary>
		/// Tags 189 to 191 hold the shared bookkeeping fields; the whitelist entry uses the same
		/// tags for the same three fields.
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

		/// <summary>
		/// Zero is the default and is not written, so only a non-zero flag takes space on the wire.
		/// </summary>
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
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommErrcode4ProtoArray")]
  public class TcommErrcode4ProtoArray : global::ProtoBuf.IExtensible
  {
    private long _lastUpdateTime = default(long);
    /// <summary>
    /// Created once and exposed without a setter, so it is never null; protobuf-net appends decoded
    /// entries to it, so a reused instance keeps its old items unless cleared first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TcommErrcode4Proto> _tcommErrcodeItems = new global::System.Collections.Generic.List<TcommErrcode4Proto>();
    private long _lastUpdatedTime = default(long);
    private ProtoBuf.IExtension extensionObject;

      public TcommErrcode4ProtoArray() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

		[global::ProtoBuf.ProtoMember(2, Name=@"tcommErrcodeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TcommErrcode4Proto> tcommErrcodeItems
    {
      get { return _tcommErrcodeItems; }
    }

		/// <summary>
		/// Tag 8 is a separate field from lastUpdateTime at tag 1, and each is read and written on
		/// its own.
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

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommErrcode4ProtoDataPage")]
	public class TcommErrcode4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Has no initializer, so it stays null until assigned in code or filled by
		/// deserialization.
		/// </summary>
		private TcommErrcode4ProtoArray _tcommErrcodeArray;
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;
		private ProtoBuf.IExtension extensionObject;

		public TcommErrcode4ProtoDataPage() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tcommErrcodeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TcommErrcode4ProtoArray tcommErrcodeArray
		{
			get { return _tcommErrcodeArray; }
			set { _tcommErrcodeArray = value; }
		}

		/// <summary>
		/// Members 2 to 4 are required, so a page with pageSize 20, pageNo 0 and totalCount 0 still
		/// sends all three values.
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
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
