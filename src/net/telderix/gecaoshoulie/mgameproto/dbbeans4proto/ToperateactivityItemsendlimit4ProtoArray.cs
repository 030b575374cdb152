/*
 * Defines three protobuf-net contracts for item send limits: a single record, a list wrapper that
 * holds records with two update-time stamps, and a page wrapper that pairs one list with paging
 * counts. Records go into the wrapper's list, and the wrapper goes into a page. Each class keeps
 * unknown wire fields in its own extension object, so reading and re-writing a message keeps
 * fields not declared here.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	
	/// <summary>
	/// One send-limit entry, carrying its creation time, update time and deletion flag under tags
	/// 189, 190 and 191.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityItemsendlimit4Proto")]
	public class ToperateactivityItemsendlimit4Proto : global::ProtoBuf.IExtensible
	{
        private int _itemId;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
        /// <summary>
        /// Starts as an empty string to match the DefaultValue, so a fresh record never returns
        /// null here unless a caller assigns null.
        /// </summary>
        private string _itemName = string.Empty;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string itemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }
        private int _limitNum;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"limitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int limitNum
        {
            get { return _limitNum; }
            set { _limitNum = value; }
        }
        private long _added_time_long;

        /// <summary>
        /// Optional varint field: protobuf-net skips writing it while it equals the default of 0,
        /// and a message without it leaves the value at 0. Tag 189 is past 15, so its key (189
        /// &lt;&lt; 3) | 0 = 1512 takes two varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        
        private long _lastupdated_time_long;
        /// <summary>
        /// TwosComplement stores the long as a plain varint, so small positive values are short but
        /// any negative value, such as -1, takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        
        private int _del_flag;
        /// <summary>
        /// Left out when 0, so readers see 0 both when the flag was sent as 0 and when it was
        /// absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Holds wire fields that match no declared tag; protobuf-net creates it on first need when
        /// createIfMissing is true and otherwise may return null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

        /// <summary>
        /// Batch of send-limit records with two separate time stamps under tags 1 and 8; setting
        /// one does not change the other.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityItemsendlimit4ProtoArray")]
	public class ToperateactivityItemsendlimit4ProtoArray : global::ProtoBuf.IExtensible
	{
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Created with the object and never replaced, so the getter never returns null and callers
        /// fill or clear this same list in place.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityItemsendlimit4Proto> _toperateactivityItemsendlimitItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityItemsendlimit4Proto>();

        [global::ProtoBuf.ProtoMember(2, Name=@"toperateactivityItemsendlimitItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityItemsendlimit4Proto> toperateactivityItemsendlimitItems
        {
            get { return _toperateactivityItemsendlimitItems; }
        }
        private long _lastUpdatedTime;

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityItemsendlimit4ProtoDataPage")]
	public class ToperateactivityItemsendlimit4ProtoDataPage : global::ProtoBuf.IExtensible
	{
        /// <summary>
        /// Not initialised, so it stays null until a caller assigns a wrapper.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityItemsendlimit4ProtoArray _toperateactivityItemsendlimitArray;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"toperateactivityItemsendlimitArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityItemsendlimit4ProtoArray toperateactivityItemsendlimitArray
        {
            get { return _toperateactivityItemsendlimitArray; }
            set { _toperateactivityItemsendlimitArray = value; }
        }
        private int _totalCount;

        /// <summary>
        /// IsRequired makes protobuf-net write this value on every serialize, zero included, unlike
        /// the optional fields that are left out when they equal their default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageNo;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
