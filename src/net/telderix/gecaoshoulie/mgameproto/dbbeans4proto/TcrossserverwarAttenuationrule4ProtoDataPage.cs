/*
 * Wraps one attenuation-rule array with a total count, page size and page number for paged
 * transfer. All four members are marked required, so protobuf-net writes them even at default
 * values. For example, a pageNo of 0 still costs a one-byte key plus four fixed bytes. The class
 * does no arithmetic on the three counts; it only carries them.
 */
using System;
using ProtoBuf;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{ 

	/// <summary>
	/// Tcrossserverwar 带分页的数据包装器
	/// </summary>
    [Serializable, ProtoContract(Name = @"TcrossserverwarAttenuationrule4ProtoDataPage")]
	public class TcrossserverwarAttenuationrule4ProtoDataPage : IExtensible
	{
		/// <summary>
		/// Nothing here creates this object, so it is null after construction until it is set or
		/// filled by deserialization. It travels as a nested length-delimited message under tag 1.
		/// </summary>
		private TcrossserverwarAttenuationrule4ProtoArray _tcrossserverwarAttenuationruleArray;
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;

        [ProtoMember(1, IsRequired = true, Name = @"tcrossserverwarAttenuationruleArray", DataFormat = ProtoBuf.DataFormat.Default)]
        public TcrossserverwarAttenuationrule4ProtoArray tcrossserverwarAttenuationruleArray
        {
            get { return _tcrossserverwarAttenuationruleArray; }
            set { _tcrossserverwarAttenuationruleArray = value; }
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

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}           
