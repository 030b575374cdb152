/*
 * Holds the client's request to reroll one mech's attributes as a protobuf message with two
 * integer fields. The reroll response carries this object back in field 199, so a reply can be
 * matched to its request.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.baptization
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name="BaptizationSeniorBaptizeProtoBufRequest")]
	public class BaptizationSeniorBaptizeProtoBufRequest : global::ProtoBuf.IExtensible
	{
		public BaptizationSeniorBaptizeProtoBufRequest()
		{
		}
		
		private int _mechaId = default(int);
		/// <summary>
		/// Field 1; a value of 0 equals the declared default, so protobuf-net omits it when writing
		/// and a reader gets 0 back.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mechaId
		{
			get { return _mechaId; }
			set { _mechaId = value; }
		}
		private int _oneKeyBaptize = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"oneKeyBaptize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int oneKeyBaptize
		{
			get { return _oneKeyBaptize; }
			set { _oneKeyBaptize = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
