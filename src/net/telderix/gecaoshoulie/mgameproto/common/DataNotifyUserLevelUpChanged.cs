/*
 * Announces a level-up, with the new level at tag 1 and the remaining experience as a long at tag
 * 2.
 */
using System.ComponentModel;
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::ProtoBuf.ProtoContract(Name=@"DataNotifyUserLevelUpChanged")]
	[global::System.Serializable]
	public class DataNotifyUserLevelUpChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyUserLevelUpChanged() {}
		
		/// <summary>
		/// Level 0 equals the default and is never written, so it reads the same as no level being
		/// sent.
		/// </summary>
		private int _newLevel;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"newLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int newLevel
		{
			get { return _newLevel; }
			set { _newLevel = value; }
		}
		/// <summary>
		/// A long, so large experience values fit. As a varint, values up to 127 take one byte.
		/// </summary>
		private long _expLeft;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"expLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long expLeft
		{
			get { return _expLeft; }
			set { _expLeft = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
