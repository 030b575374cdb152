/*
 * Holds one mining area's attribute attenuation settings as a protobuf-net message: a required
 * area id, five repeated integer lists, a description and a colour string, and three bookkeeping
 * fields. Each property is bound to a fixed wire tag, so the tags, not the C# names, decide
 * compatibility with data already stored or sent; tags this contract does not declare are kept in
 * the extension object and written back out.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[Serializable, ProtoContract(Name=@"TmineAttrattenuation4Proto")]
	public partial class TmineAttrattenuation4Proto : IExtensible
	{
		public TmineAttrattenuation4Proto() {}
		
		private int _miningAreaId;
		/// <summary>
		/// IsRequired makes this always written, even when the id is zero; the optional fields
		/// below are skipped whenever they equal their default.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"miningAreaId", DataFormat = DataFormat.TwosComplement)]
		public int miningAreaId
		{
			get { return _miningAreaId; }
			set { _miningAreaId = value; }
		}
		/// <summary>
		/// Repeated fields are read-only lists that deserialization appends to, so reading into an
		/// instance that already holds values adds to them; nothing here keeps the five lists the
		/// same length.
		/// </summary>
		private readonly List<int> _attenuationTimeLowerLimit = new List<int>();
		[ProtoMember(2, Name=@"attenuationTimeLowerLimit", DataFormat = DataFormat.TwosComplement)]
		public List<int> attenuationTimeLowerLimit
		{
			get { return _attenuationTimeLowerLimit; }
		}
		  
		private readonly List<int> _attenuationTimeUpperLimit = new List<int>();
		[ProtoMember(3, Name=@"attenuationTimeUpperLimit", DataFormat = DataFormat.TwosComplement)]
		public List<int> attenuationTimeUpperLimit
		{
			get { return _attenuationTimeUpperLimit; }
		}
		  
		private readonly List<int> _combatAttenuationUpperLimit = new List<int>();
		[ProtoMember(4, Name=@"combatAttenuationUpperLimit", DataFormat = DataFormat.TwosComplement)]
		public List<int> combatAttenuationUpperLimit
		{
			get { return _combatAttenuationUpperLimit; }
		}
		  
		private readonly List<int> _attenuationAttributeId = new List<int>();
		[ProtoMember(5, Name=@"attenuationAttributeId", DataFormat = DataFormat.TwosComplement)]
		public List<int> attenuationAttributeId
		{
			get { return _attenuationAttributeId; }
		}
		  
		private readonly List<int> _attenuationUpperLimit = new List<int>();
		[ProtoMember(6, Name=@"attenuationUpperLimit", DataFormat = DataFormat.TwosComplement)]
		public List<int> attenuationUpperLimit
		{
			get { return _attenuationUpperLimit; }
		}
		  
		private string _attenuationCorrespondingDescribe = string.Empty;
		/// <summary>
		/// Because the default is an empty string, an empty value is left off the wire and an
		/// absent field reads back as the initial empty string.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name=@"attenuationCorrespondingDescribe", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string attenuationCorrespondingDescribe
		{
			get { return _attenuationCorrespondingDescribe; }
			set { _attenuationCorrespondingDescribe = value; }
		}
		private string _attenuationCorrespondingColour = string.Empty;
		[ProtoMember(8, IsRequired = false, Name=@"attenuationCorrespondingColour", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string attenuationCorrespondingColour
		{
			get { return _attenuationCorrespondingColour; }
			set { _attenuationCorrespondingColour = value; }
		}
		private long _added_time_long = default(long);
		/// <summary>
		/// TwosComplement writes a plain varint, so a negative value costs ten bytes, while zero
		/// matches the default and is not written at all.
		/// </summary>
		[ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		private long _lastupdated_time_long = default(long);
		[ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		private int _del_flag = default(int);
		[ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// Created only when createIfMissing is true, it keeps undeclared fields so a round trip
		/// through this class preserves them.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
