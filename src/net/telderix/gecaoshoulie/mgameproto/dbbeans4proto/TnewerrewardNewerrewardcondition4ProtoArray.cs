/*
 * Groups reward conditions into one list alongside two long timestamps, and is itself held by
 * TnewerrewardNewerrewardcondition4ProtoDataPage. The list is created with the object and exposed
 * without a setter, so it is never null and callers fill it with Add rather than replacing it.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[System.Serializable]
	[ProtoContract(Name = @"TnewerrewardNewerrewardcondition4ProtoArray")]
	public partial class TnewerrewardNewerrewardcondition4ProtoArray : IExtensible
	{
		public TnewerrewardNewerrewardcondition4ProtoArray() {}
	

		private long _lastUpdateTime;
		/// <summary>
		/// Tags 1 and 8 are both varint longs. Zero matches the default and is not written, so an
		/// unset time and a time of 0 read back the same.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}

		private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TnewerrewardNewerrewardcondition4Proto> _tnewerrewardNewerrewardconditionItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TnewerrewardNewerrewardcondition4Proto>();
		[ProtoMember(2, Name=@"tnewerrewardNewerrewardconditionItems", DataFormat = DataFormat.Default)]
		public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TnewerrewardNewerrewardcondition4Proto> tnewerrewardNewerrewardconditionItems
		{
			get { return _tnewerrewardNewerrewardconditionItems; }
		}
		

		private long _lastUpdatedTime;
		[ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}

		/// <summary>
		/// Holds unknown fields so they survive a read and rewrite, created only on request.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
