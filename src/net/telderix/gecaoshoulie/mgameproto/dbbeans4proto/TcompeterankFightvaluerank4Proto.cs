using System;
using System.ComponentModel;
#if UNITY_3DS || UNITY_5
#endif
#if !UNITY_IOS && !UNITY_WII
#endif
#if WINRT
#endif
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	[ProtoContract(Name=@"TcompeterankFightvaluerank4Proto")]
	[System.Serializable]
	public class TcompeterankFightvaluerank4Proto : IExtensible
	{
		private int _id;
		private int _rankup = default(int);
		private int _rankdown = default(int);
		private string _reward = string.Empty;
		private long _added_time_long = default(long);
		private long _lastupdated_time_long = default(long);
		private int _del_flag = default(int);
		private IExtension extensionObject;

		public TcompeterankFightvaluerank4Proto(){}


		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"rankup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int rankup
		{
			get { return _rankup; }
			set { _rankup = value; }
		}
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"rankdown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int rankdown
		{
			get { return _rankdown; }
			set { _rankdown = value; }
		}
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		[global::ProtoBuf.ProtoMemberAttribute(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		[global::ProtoBuf.ProtoMemberAttribute(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		[global::ProtoBuf.ProtoMemberAttribute(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
	}
}
