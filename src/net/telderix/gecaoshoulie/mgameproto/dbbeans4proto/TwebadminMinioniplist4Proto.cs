/*
 * Defines protobuf-net messages for one IP-address record (address, free-text comment, added and
 * updated times, delete marker), a wrapper that gathers such records in a list with two
 * update-time values, and a paging wrapper with total count, page size and page number. Records go
 * into the wrapper's tag-10 list. The page's reference to a wrapper is tag 1, beside its three
 * counts. Each class keeps unrecognised fields in its extension object.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using StringArray = global::ProtoBuf.TypedStringArrayProto;
using net.telderix.gecaoshoulie.mgameproto.constant4proto;


namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	[global::ProtoBuf.ProtoContract(Name = "TwebadminMinioniplist4Proto")]
	[global::System.Serializable]
	public class TwebadminMinioniplist4Proto : global::ProtoBuf.IExtensible {
		public TwebadminMinioniplist4Proto() {}

		/// <summary>
		/// Tag 1; a recordId of 0 is not written.
		/// </summary>
		private int _recordId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"recordId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int recordId {
			get { return _recordId; }
			set { _recordId = value; }
		}

        private string _minionUserIp = string.Empty;
        /// <summary>
        /// Tag 2 as a length-delimited string with key byte 2&lt;&lt;3|2 = 18; because the default
        /// is the empty string, an empty address is left off the wire and a reader seeing no tag 2
        /// keeps the empty initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"minionUserIp", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string minionUserIp {
        	get { return _minionUserIp; }
            set { _minionUserIp = value; }
        }


        private string _comment = string.Empty;
        /// <summary>
        /// Tag 4, with the same empty-string rule; tag 3 is not part of this contract, so a tag-3
        /// field from a peer ends up in the extension object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"comment", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string comment {
        	get { return _comment; }
            set { _comment = value; }
        }

        private long _added_time_long = default(long);
        /// <summary>
        /// Tags 189 to 191 hold the bookkeeping columns; a key such as 189&lt;&lt;3|0 = 1512
        /// exceeds 127, so it costs two varint bytes, and a zero value is not written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        private int _del_flag = default(int);
        /// <summary>
        /// TwosComplement writes a plain varint: del_flag 1 takes one byte, but -1 is sign-extended
        /// to 64 bits and takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

		/// <summary>
		/// Filled lazily through GetExtensionObject; it holds fields read from the stream that
		/// match no tag here, and they are written back out on re-serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  
	[global::ProtoBuf.ProtoContract(Name = "TwebadminMinioniplist4ProtoArray")]
	[global::System.Serializable]
	public class TwebadminMinioniplist4ProtoArray : global::ProtoBuf.IExtensible {
		public TwebadminMinioniplist4ProtoArray() {}
		
        /// <summary>
        /// Readonly and getter-only: protobuf-net fills it through the getter, appending each
        /// tag-10 item, so it is never null and reading into an already-filled wrapper adds to the
        /// existing items; an empty list writes no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TwebadminMinioniplist4Proto> _twebadminMinioniplistItems = new global::System.Collections.Generic.List<TwebadminMinioniplist4Proto>();
        [global::ProtoBuf.ProtoMember(10, Name=@"twebadminMinioniplistItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TwebadminMinioniplist4Proto> twebadminMinioniplistItems {
          get { return _twebadminMinioniplistItems; }
        }

        private long _lastUpdateTime = default(long);
        /// <summary>
        /// Tags 1 and 8 are separate fields despite the similar names; each is omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  
	[global::ProtoBuf.ProtoContract(Name = "TwebadminMinioniplist4ProtoDataPage")]
	[global::System.Serializable]
	public class TwebadminMinioniplist4ProtoDataPage : global::ProtoBuf.IExtensible {
		public TwebadminMinioniplist4ProtoDataPage() {}
		
		/// <summary>
		/// Tag 1; null when the page carries no array.
		/// </summary>
		private TwebadminMinioniplist4ProtoArray _twebadminMinioniplistArray;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"twebadminMinioniplistArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TwebadminMinioniplist4ProtoArray twebadminMinioniplistArray {
			get { return _twebadminMinioniplistArray; }
			set { _twebadminMinioniplistArray = value; }
		}

        private int _totalCount;
        /// <summary>
        /// IsRequired = true makes tags 2 to 4 be written even when 0, so a page with no records
        /// still carries totalCount 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount {
          get { return _totalCount; }
          set { _totalCount = value; }
        }

        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize {
          get { return _pageSize; }
          set { _pageSize = value; }
        }

        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo {
          get { return _pageNo; }
          set { _pageNo = value; }
        }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
