/*
 * Carries one notice that a unit's attribute values changed: the unit id plus three separate lists
 * of attribute entries, each under its own tag. The lists are created with the object and only
 * readable, so senders fill them with Add and protobuf-net appends decoded entries into them; an
 * empty list writes nothing and reads back empty, never null.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name=@"DataNotifyMechaAttrChanged")]
	public class DataNotifyMechaAttrChanged : IExtensible
	{
		private int _mechaId;
		private readonly List<MechaAttributeInfo> _attrInfos = new List<MechaAttributeInfo>();
		private readonly List<MechaAttributeInfo> _attrBonusInfos = new List<MechaAttributeInfo>();
		private readonly List<MechaAttributeInfo> _attrQualificationInfos = new List<MechaAttributeInfo>();
		private IExtension extensionObject;

		/// <summary>
		/// No member uses tags 2 or 3, so fields the peer sends with those numbers are kept in the
		/// extension object.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"mechaId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int mechaId
		{
			get { return _mechaId; }
			set { _mechaId = value; }
		}

		/// <summary>
		/// The three lists share one entry type and are told apart only by tags 4, 5 and 6, so
		/// swapping two tags would quietly mix up the lists.
		/// </summary>
		[ProtoMember(4, Name=@"attrInfos", DataFormat = DataFormat.Default)]
		public List<MechaAttributeInfo> attrInfos
		{
			get { return _attrInfos; }
		}

		[ProtoMember(5, Name=@"attrBonusInfos", DataFormat = DataFormat.Default)]
		public List<MechaAttributeInfo> attrBonusInfos
		{
			get { return _attrBonusInfos; }
		}

		[ProtoMember(6, Name=@"attrQualificationInfos", DataFormat = DataFormat.Default)]
		public List<MechaAttributeInfo> attrQualificationInfos
		{
			get { return _attrQualificationInfos; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
