/*
 * Returns the result of a reroll for one mech: its new attribute list, two further numeric values
 * and a copy of the request that caused it. On read, protobuf-net fills the readonly list by
 * adding to it and sets the scalar fields by tag. Any unrecognised tags go into the extension
 * object, so they survive a re-serialize.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.baptization
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name="BaptizationSeniorBaptizeProtoBufResponse")]
	public class BaptizationSeniorBaptizeProtoBufResponse : global::ProtoBuf.IExtensible
	{
		public BaptizationSeniorBaptizeProtoBufResponse()
		{
		}
		
		private int _mechaId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mechaId
		{
			get { return _mechaId; }
			set { _mechaId = value; }
		}
		/// <summary>
		/// Has no setter, so on read protobuf-net appends decoded items to this list instead of
		/// replacing it. The list is never null, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> _mechaAttributeType = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"mechaAttributeType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> mechaAttributeType
		{
			get { return _mechaAttributeType; }
		}
		
		private int _AptitudeSuit = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"AptitudeSuit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int AptitudeSuit
		{
			get { return _AptitudeSuit; }
			set { _AptitudeSuit = value; }
		}
		private long _baptizationFightValueBonus = default(long);
		/// <summary>
		/// A 64-bit varint; negative values take the full ten bytes on the wire, and 0 is omitted
		/// as the default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"baptizationFightValueBonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long baptizationFightValueBonus
		{
			get { return _baptizationFightValueBonus; }
			set { _baptizationFightValueBonus = value; }
		}
		private BaptizationSeniorBaptizeProtoBufRequest _orgReqObj = null;
		/// <summary>
		/// Field 199 echoes the request; null is the default, and a null value is left out of the
		/// message entirely.
		/// </summary>
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BaptizationSeniorBaptizeProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
