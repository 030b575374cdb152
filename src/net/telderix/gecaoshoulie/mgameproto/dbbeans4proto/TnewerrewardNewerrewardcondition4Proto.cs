/*
 * Holds one reward condition of the new-player event as a protobuf-net contract: a type code and
 * its parameter string, txt and url strings, a reward item string, a point amount, and creation,
 * update and delete-flag stamps. Instances start empty from the parameterless constructor and are
 * filled through the setters. Several of them are gathered in
 * TnewerrewardNewerrewardcondition4ProtoArray. Strings start as empty rather than null, matching
 * their declared defaults, so readers see null only if a caller assigns it.
 */
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[System.Serializable]
	[ProtoContract(Name = @"TnewerrewardNewerrewardcondition4Proto")]
	public partial class TnewerrewardNewerrewardcondition4Proto : IExtensible
	{
		public TnewerrewardNewerrewardcondition4Proto() {}
	

		private int _conditionId;
		[ProtoMember(1, IsRequired = false, Name=@"conditionId", DataFormat = DataFormat.TwosComplement)]
		public int conditionId
		{
			get { return _conditionId; }
			set { _conditionId = value; }
		}

		private int _conditionType;
		/// <summary>
		/// Tag 2 with TwosComplement is a plain varint. A code of 3 takes one byte, any negative
		/// code takes ten, and a value equal to the default 0 is left out of the output and reads
		/// back as 0.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"conditionType", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int conditionType
		{
			get { return _conditionType; }
			set { _conditionType = value; }
		}

		private string _typeParam = string.Empty;
		[ProtoMember(3, IsRequired = false, Name=@"typeParam", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string typeParam
		{
			get { return _typeParam; }
			set { _typeParam = value; }
		}

		private string _txt = string.Empty;
		[ProtoMember(4, IsRequired = false, Name=@"txt", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string txt
		{
			get { return _txt; }
			set { _txt = value; }
		}

		private string _url = string.Empty;
		[ProtoMember(5, IsRequired = false, Name=@"url", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string url
		{
			get { return _url; }
			set { _url = value; }
		}

		private string _itemReward = string.Empty;
		/// <summary>
		/// Tag 6 carries the reward as one length-prefixed string whose item format is up to the
		/// code that reads it. An empty string equals the default, so it is not written.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name = @"itemReward", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string itemReward
		{
			get { return _itemReward; }
			set { _itemReward = value; }
		}

		private int _integral;
		[ProtoMember(7, IsRequired = false, Name=@"integral", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int integral
		{
			get { return _integral; }
			set { _integral = value; }
		}

		private long _added_time_long;
		/// <summary>
		/// Tags 189 to 191 use the same numbers and formats as in
		/// TnewerrewardNewerrewardopen4Proto, so the stamp and delete-flag fields line up across
		/// both contracts. A zero stamp is not written.
		/// </summary>
		[ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}

		private long _lastupdated_time_long;
		[ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}

		private int _del_flag;
		[ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}

		private IExtension extensionObject;
		/// <summary>
		/// Keeps fields from the stream that this contract does not know, so a read and rewrite
		/// passes them on. The holder is created lazily, and only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
