/*
 * Wraps a boss-attribute array with a total count, page size and page number for paged transfer.
 * Each member carries IsRequired, so it is written even when zero. The three ints use 4-byte fixed
 * encoding rather than varints, so a negative value costs five bytes on the wire instead of
 * eleven.
 */
using System;
using ProtoBuf;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{ 

	/// <summary>
	/// Tcrosserverwar 带分页的数据包装器
	/// </summary>
    [Serializable, ProtoContract(Name = @"TcrossserverwarBossattribute4ProtoDataPage")]
	public class TcrossserverwarBossattribute4ProtoDataPage : IExtensible
	{
		private TcrossserverwarBossattribute4ProtoArray _tcrossserverwarBossattributeArray;
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;

        [ProtoMember(1, IsRequired = true, Name = @"tcrossserverwarBossattributeArray", DataFormat = ProtoBuf.DataFormat.Default)]
        public TcrossserverwarBossattribute4ProtoArray tcrossserverwarBossattributeArray
        {
            get { return _tcrossserverwarBossattributeArray; }
            set { _tcrossserverwarBossattributeArray = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }

		/// <summary>
		/// Extensible.GetExtensionObject creates this lazily when createIfMissing is true. It holds
		/// any fields received under tags other than 1 to 4 so they are re-emitted on
		/// serialization.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
