/*
 * Defines protobuf-net messages for a per-user record: a user id and a zone id as varints, a
 * privilege string, and the same added, updated and delete-marker columns at tags 189 to 191 as
 * the IP-address record. A list wrapper and a paging wrapper follow, shaped like those for the IP
 * list. The page's reference to a wrapper is tag 1, beside totalCount, pageSize and pageNo.
 * Unknown fields from a peer are kept in each extension object.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using StringArray = global::ProtoBuf.TypedStringArrayProto;
using net.telderix.gecaoshoulie.mgameproto.constant4proto;


namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	[global::ProtoBuf.ProtoContract(Name = "TwebadminMinionlist4Proto")]
    [global::System.Serializable]
    public class TwebadminMinionlist4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this parameterless constructor while
        /// deserializing, then assigns only the fields it finds in the stream.
        /// </summary>
        public TwebadminMinionlist4Proto()
        {
        }

        /// <summary>
        /// Tag 1; a recordId of 0 is not written.
        /// </summary>
        private int _recordId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"recordId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int recordId
        {
            get
            {
                return _recordId;
            }
            set
            {
                _recordId = value;
            }
        }

        private int _minionUserId = default(int);
        /// <summary>
        /// Tag 2, varint; an id of 0 equals the DefaultValue and is not written, so a reader cannot
        /// tell 0 from absent, and a negative id would take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"minionUserId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int minionUserId
        {
            get
            {
                return _minionUserId;
            }
            set
            {
                _minionUserId = value;
            }
        }

        private int _zoneId = default(int);
        /// <summary>
        /// Tag 3, same encoding and zero-omission rule; zoneId 5 is written as key byte
        /// 3&lt;&lt;3|0 = 24 followed by the single byte 5.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int zoneId
        {
            get
            {
                return _zoneId;
            }
            set
            {
                _zoneId = value;
            }
        }

        private string _privilege = string.Empty;
        /// <summary>
        /// Tag 4 string; an empty privilege is dropped on write and comes back as the empty
        /// initializer on read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"privilege", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string privilege
        {
            get
            {
                return _privilege;
            }
            set
            {
                _privilege = value;
            }
        }

        private long _added_time_long = default(long);
        /// <summary>
        /// Tag 189, the same number the IP-address record uses; its key 1512 needs two varint bytes
        /// before the value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get
            {
                return _added_time_long;
            }
            set
            {
                _added_time_long = value;
            }
        }

        private long _lastupdated_time_long = default(long);
        /// <summary>
        /// Tag 190; a value of 0 is skipped on write, so 0 and a missing time read back
        /// identically.
        /// </summary>
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get
            {
                return _lastupdated_time_long;
            }
            set
            {
                _lastupdated_time_long = value;
            }
        }

        private int _del_flag = default(int);
        /// <summary>
        /// Tag 191; only the value is carried, and nothing in this class interprets it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get
            {
                return _del_flag;
            }
            set
            {
                _del_flag = value;
            }
        }
        /// <summary>
        /// Stays null until GetExtensionObject is called with createIfMissing true; it then holds
        /// fields whose tags this contract lacks.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    
  }

  
	[global::ProtoBuf.ProtoContract(Name = "TwebadminMinionlist4ProtoArray")]
	[global::System.Serializable]
    public class TwebadminMinionlist4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TwebadminMinionlist4ProtoArray()
        {
        }

        /// <summary>
        /// Created once and readonly, so never null; protobuf-net appends each tag-10 element
        /// through the getter, so reading into a filled wrapper merges rather than replaces.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TwebadminMinionlist4Proto> _twebadminMinionlistItems = new global::System.Collections.Generic.List<TwebadminMinionlist4Proto>();
        /// <summary>
        /// No DefaultValue and no IsRequired: an empty list produces no bytes, and an absent tag 10
        /// leaves the list empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name = @"twebadminMinionlistItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TwebadminMinionlist4Proto> twebadminMinionlistItems
        {
            get
            {
                return _twebadminMinionlistItems;
            }
        }

        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get
            {
                return _lastUpdateTime;
            }
            set
            {
                _lastUpdateTime = value;
            }
        }

        private long _lastUpdatedTime = default(long);
        /// <summary>
        /// Tag 8, a separate field from lastUpdateTime at tag 1; also omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get
            {
                return _lastUpdatedTime;
            }
            set
            {
                _lastUpdatedTime = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    


  }

  
	[global::ProtoBuf.ProtoContract(Name = "TwebadminMinionlist4ProtoDataPage")]
	[global::System.Serializable]
    public class TwebadminMinionlist4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TwebadminMinionlist4ProtoDataPage()
        {
        }

        /// <summary>
        /// Tag 1; null when the page carries no array.
        /// </summary>
        private TwebadminMinionlist4ProtoArray _twebadminMinionlistArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"twebadminMinionlistArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TwebadminMinionlist4ProtoArray twebadminMinionlistArray
        {
            get
            {
                return _twebadminMinionlistArray;
            }
            set
            {
                _twebadminMinionlistArray = value;
            }
        }

        private int _totalCount;
        /// <summary>
        /// Required, so always written, even when 0; the three counts are stored as given and
        /// nothing here checks that pageNo lies within totalCount and pageSize.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get
            {
                return _totalCount;
            }
            set
            {
                _totalCount = value;
            }
        }

        private int _pageSize;
        /// <summary>
        /// Required like totalCount; pageSize 20 is sent as key byte 24 then value byte 20.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get
            {
                return _pageSize;
            }
            set
            {
                _pageSize = value;
            }
        }

        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get
            {
                return _pageNo;
            }
            set
            {
                _pageNo = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Passes the field by ref so the extension that protobuf-net's helper creates is stored
        /// back into extensionObject.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }
}
