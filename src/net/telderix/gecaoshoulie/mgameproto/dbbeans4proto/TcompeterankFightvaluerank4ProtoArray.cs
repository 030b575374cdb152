using System;
using System.ComponentModel;
using System.Collections.Generic;
#if UNITY_3DS || UNITY_5
#endif
#if !UNITY_IOS && !UNITY_WII
#endif
#if WINRT
#endif
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	[ProtoContract(Name=@"TcompeterankFightvaluerank4ProtoArray")]
	[System.Serializable]
	public class TcompeterankFightvaluerank4ProtoArray : IExtensible
	{
		private long _lastUpdateTime = default(long);
		private readonly List<TcompeterankFightvaluerank4Proto> _tcompeterankFightvaluerankItems = new List<TcompeterankFightvaluerank4Proto>();
		private long _lastUpdatedTime = default(long);
		private IExtension extensionObject;

		public TcompeterankFightvaluerank4ProtoArray(){}


		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"tcompeterankFightvaluerankItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TcompeterankFightvaluerank4Proto> tcompeterankFightvaluerankItems
		{
			get { return _tcompeterankFightvaluerankItems; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
	}
}
