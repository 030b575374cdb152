/*
 * Wraps one page of schedule entries together with its paging numbers. The three counts are
 * required protobuf fields written on every serialize, while the entry array is an optional nested
 * message under tag 5.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;

using global::System.ComponentModel;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityActivitiesschedule4ProtoDataPage")]
	public  class ToperateactivityActivitiesschedule4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// These counts have no initializers or DefaultValue. IsRequired on their tags makes
		/// protobuf-net write them even when they are zero, so a value of 0 is still sent.
		/// </summary>
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;
		/// <summary>
		/// Starts null and is not written while null. After reading a message without tag 5 it is
		/// still null, so code must check it before reaching the items list.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityActivitiesschedule4ProtoArray _toperateactivityActivitiesscheduleArray = null;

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
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"toperateactivityActivitiesscheduleArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityActivitiesschedule4ProtoArray toperateactivityActivitiesscheduleArray
		{
			get { return _toperateactivityActivitiesscheduleArray; }
			set { _toperateactivityActivitiesscheduleArray = value; }
		}

		
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
