/*
 * Defines three protobuf-net message contracts that nest inside each other: a single title record,
 * an array wrapper holding a list of those records with two timestamps, and a page wrapper that
 * holds one array plus paging counts. On the wire each level is a nested, length-prefixed message,
 * so reading a page fills the array, which fills its list with title records. Every class keeps an
 * extension store, so fields with tags it does not declare are kept when read and written back on
 * write. The types hold no logic, and values are neither checked nor converted here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[Serializable, ProtoContract(Name=@"JalvovexAwardtitle4ProtoArray")]
	public partial class JalvovexAwardtitle4ProtoArray : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Parameterless constructor that protobuf-net calls to create an instance before it fills
		/// fields from the stream.
		/// </summary>
		public JalvovexAwardtitle4ProtoArray() {}
		
        private long _lastUpdateTime;

	    /// <summary>
	    /// Optional tag 1 with a default of 0, so a value of 0 is never written and a reader cannot
	    /// tell it from an absent field. TwosComplement means a plain varint, so a negative value
	    /// always takes 10 bytes.
	    /// </summary>
	    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	    [DefaultValue(default(long))]
        public long lastUpdateTime
	    {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }            
	    }
        
        /// <summary>
        /// Created once and exposed without a setter, so the list is never null. protobuf-net
        /// decodes each repeated tag 2 entry and adds it to this existing list, so deserializing
        /// into an instance that already holds items appends to them.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.JalvovexAwardtitle4Proto> _jalvovexAwardtitleItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.JalvovexAwardtitle4Proto>();
		/// <summary>
		/// Each element is written as its own tag 2 entry holding a nested title message, and an
		/// empty list writes nothing at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"jalvovexAwardtitleItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.JalvovexAwardtitle4Proto> jalvovexAwardtitleItems
		{
			get { return _jalvovexAwardtitleItems; }
		}
        
        private long _lastUpdatedTime;

	    /// <summary>
	    /// Tag 8, so this value travels independently of lastUpdateTime at tag 1, and setting one
	    /// leaves the other untouched. A value of 0 is likewise omitted.
	    /// </summary>
	    [DefaultValue(default(long))]
	    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime
	    {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }            
	    }

		/// <summary>
		/// Backing store for unknown fields, created on demand only when createIfMissing is true,
		/// so it can stay null for messages that carry none.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

    /// <summary>
    /// JalvovexAwardtitle4ProtoDataPage is used in returning JalvovexAwardtitle4Proto list in paging.
    /// </summary>
    [Serializable, ProtoContract(Name = @"JalvovexAwardtitle4ProtoDataPage")]
    public partial class JalvovexAwardtitle4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public JalvovexAwardtitle4ProtoDataPage() { }

        /// <summary>
        /// Nothing initializes this, so it is null until a caller assigns an array.
        /// </summary>
        private JalvovexAwardtitle4ProtoArray _jalvovexAwardtitleArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"jalvovexAwardtitleArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public JalvovexAwardtitle4ProtoArray jalvovexAwardtitleArray
        {
           get { return _jalvovexAwardtitleArray; }
           set { _jalvovexAwardtitleArray = value; }            
        }


        private int _totalCount;
        /// <summary>
        /// totalCount, pageSize and pageNo are required, so unlike the optional fields each is
        /// written even when it is 0, and a reader sees an explicit zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
           get { return _totalCount; }
           set { _totalCount = value; }            
        }


        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
           get { return _pageSize; }
           set { _pageSize = value; }            
        }


        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
           get { return _pageNo; }
           set { _pageNo = value; }            
        }


        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
	[Serializable, ProtoContract(Name=@"JalvovexAwardtitle4Proto")]
	public partial class JalvovexAwardtitle4Proto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Parameterless constructor used by protobuf-net when it creates records while reading the
		/// list.
		/// </summary>
		public JalvovexAwardtitle4Proto() {}
		private int _id;
		private int _ranktop;
		private int _ranklow;
		/// <summary>
		/// Strings start empty rather than null, so a new record returns "", and because that
		/// matches the DefaultValue of "", the field is left out of the stream.
		/// </summary>
		private string _titlename = string.Empty;
		private string _resource = string.Empty;
		private long _added_time_long;
		private long _lastupdated_time_long;
		private int _del_flag;
		/// <summary>
		/// id is the only required field of the record, so it is always written, even as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// ranktop and ranklow are plain ints with no order or range enforced here. A 0 is omitted
		/// on write and reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ranktop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int ranktop
		{
			get { return _ranktop; }
			set { _ranktop = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ranklow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int ranklow
		{
			get { return _ranklow; }
			set { _ranklow = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"titlename", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string titlename
		{
			get { return _titlename; }
			set { _titlename = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"resource", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string resource
		{
			get { return _resource; }
			set { _resource = value; }
		}
		/// <summary>
		/// Tags 189 to 191 need two-byte keys, where tags 1 to 15 need one. For example, del_flag
		/// set to 1 is written as a two-byte key plus a one-byte value, three bytes in all, while
		/// del_flag 0 writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// Same on-demand unknown-field store as the wrapper classes, so tags this record lacks
		/// survive a read and a later write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
