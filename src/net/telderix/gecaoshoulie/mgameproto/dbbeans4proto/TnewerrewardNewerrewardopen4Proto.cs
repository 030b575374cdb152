/*
 * Holds the opening settings of the new-player event as a protobuf-net contract: a type id, title
 * and description strings, an open-time type with createRoleOpenTime and continueTime numbers, a
 * hot value, and the same creation, update and delete-flag stamps as the condition records. Every
 * member starts at 0 or an empty string, and the parameterless constructor leaves it that way
 * until the setters are called. Unknown fields read from a stream are kept in the extension object
 * and written back out.
 */
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[System.Serializable]
	[ProtoContract(Name = @"TnewerrewardNewerrewardopen4Proto")]
	public partial class TnewerrewardNewerrewardopen4Proto : IExtensible
	{
		public TnewerrewardNewerrewardopen4Proto() {}
	
		private int _activityTypeId;
		[ProtoMember(1, IsRequired = false, Name = @"activityTypeId", DataFormat = DataFormat.TwosComplement)]
		public int activityTypeId
		{
			get { return _activityTypeId; }
			set { _activityTypeId = value; }
		}

		private string _activityTitle = string.Empty;
		[ProtoMember(2, IsRequired = false, Name = @"activityTitle", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string activityTitle
		{
			get { return _activityTitle; }
			set { _activityTitle = value; }
		}

		private string _activityDesc = string.Empty;
		[ProtoMember(3, IsRequired = false, Name = @"activityDesc", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string activityDesc
		{
			get { return _activityDesc; }
			set { _activityDesc = value; }
		}

		private int _openTimeType;
		[ProtoMember(4, IsRequired = false, Name = @"openTimeType", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int openTimeType
		{
			get { return _openTimeType; }
			set { _openTimeType = value; }
		}

		private int _createRoleOpenTime;
		[ProtoMember(5, IsRequired = false, Name = @"createRoleOpenTime", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int createRoleOpenTime
		{
			get { return _createRoleOpenTime; }
			set { _createRoleOpenTime = value; }
		}

		private int _continueTime;
		[ProtoMember(6, IsRequired = false, Name = @"continueTime", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int continueTime
		{
			get { return _continueTime; }
			set { _continueTime = value; }
		}

		private int _hot;
		[ProtoMember(7, IsRequired = false, Name = @"hot", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hot
		{
			get { return _hot; }
			set { _hot = value; }
		}

		private long _added_time_long;
		[global::System.ComponentModel.DefaultValue(default(long))]
		[ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = DataFormat.TwosComplement)]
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
		/// <summary>
		/// Tag 191 matches del_flag in the condition contract. A flag of 0 equals the default and
		/// is not written, so a record without the flag reads back as 0.
		/// </summary>
		[ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}

		private IExtension extensionObject;
		/// <summary>
		/// Lazily creates the store for unrecognised fields, but only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
