/*
 * Wraps a list of records together with two long fields as one protobuf-net message, so a whole
 * result set travels as a single payload. Each list item is written as its own length-delimited
 * entry under tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// 数据数组
    /// </summary>
    [Serializable, ProtoContract(Name = @"TblfightNpcinfo4ProtoArray")]
    public class TblfightNpcinfo4ProtoArray : IExtensible
    {
		
		/**
         * 查询修改时间
         */
        private long _lastUpdateTime;
        [DefaultValue(default(long))]
        [ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
		
		/**
         * 多条数据
         */
        private readonly List<TblfightNpcinfo4Proto> _tblfightNpcinfoItems = new List<TblfightNpcinfo4Proto>();
        /// <summary>
        /// There is no setter: protobuf-net fills the list created by the initializer, so reading
        /// into an existing instance appends items instead of replacing them. The list is never
        /// null, and an empty list writes nothing.
        /// </summary>
        [ProtoMember(2, Name=@"tblfightNpcinfoItems", DataFormat = DataFormat.Default)]		
        public List<TblfightNpcinfo4Proto> tblfightNpcinfoItems {
			get { return _tblfightNpcinfoItems; }
		}

		/**
         * 查询修改时间
         */
        private long _lastUpdatedTime;
        /// <summary>
        /// This is separate from lastUpdateTime at tag 1. Each is read and written only under its
        /// own tag, and nothing here copies one into the other.
        /// </summary>
        [DefaultValue(default(long))]
        [ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
	    #region IExtensible		
	    private IExtension extensionObject;

	    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }		
	    #endregion		
	}
}
