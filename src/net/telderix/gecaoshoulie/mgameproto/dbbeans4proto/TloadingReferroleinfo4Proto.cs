/*
 * Holds one record of strings, ints, floats and longs in a shape protobuf-net can serialize, and
 * every property is a plain get/set over its backing field with no validation and nothing derived.
 * The ProtoMember tag numbers, not the property names or Name strings, fix the binary layout.
 * Renaming a property keeps old data readable, but renumbering a tag does not. Only id is
 * required, and the other members are skipped on write when they equal their DefaultValue. Fields
 * with tags this class does not declare are kept in an extension object, so they survive being
 * read and written back.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[ProtoContract(Name="TloadingReferroleinfo4Proto")]
	[Serializable]
	public class TloadingReferroleinfo4Proto : IExtensible
	{
		/// <summary>
		/// Backs the only required member, so it is written even when it is 0.
		/// </summary>
		private int _id;
		
		/// <summary>
		/// String fields start as string.Empty, so an instance whose message lacks the tag reads as
		/// "" rather than null. This matches the DefaultValue("") on each string property, so "" is
		/// also the value skipped on write.
		/// </summary>
		private string _bgTextureName = string.Empty;
		
		private int _useRoleinfoSet;
		
		private string _roleImageName = string.Empty;
		
		private float _roleIamgeOffset;
		
		private string _roleDengjiName = string.Empty;
		
		private string _useRoleName = string.Empty;
		
		private string _useRoleNameColor1 = string.Empty;
		
		private string _useRoleNameColor2 = string.Empty;
		
		private string _labelNameColor1 = string.Empty;
		
		private string _labelNameColor2 = string.Empty;
		
		private string _skillLabelName1 = string.Empty;
		
		private string _skillName1 = string.Empty;
		
		private string _skillDetail1 = string.Empty;
		
		private string _skillLabelName2 = string.Empty;
		
		private string _skillName2 = string.Empty;
		
		private string _skillDeltail2 = string.Empty;
		
		private string _chanchuFangshiColor = string.Empty;
		
		private string _chanchuFangshi = string.Empty;
		
		private string _chanchuDitu = string.Empty;
		
		private string _tipWenzitu = string.Empty;
		
		private float _textInfo1Offset;
		
		private float _textInfo2Offset;
		
		/// <summary>
		/// This field and the two below use tags 189 to 191, apart from the 1 to 23 range of the
		/// rest. Tags above 15 cost a two-byte key: tag 189 gives key (189 &lt;&lt; 3) | 0 = 1512,
		/// which takes two varint bytes.
		/// </summary>
		private long _added_time_long;
		
		private long _lastupdated_time_long;
		
		private int _del_flag;
		/// <summary>
		/// Lazily holds fields whose tags this class does not declare, and only GetExtensionObject
		/// touches it.
		/// </summary>
		private IExtension extensionObject;
		
		/// <summary>
		/// TwosComplement writes a plain varint. An id of 300 goes out as key byte 0x08 followed by
		/// 0xAC 0x02, while a negative id such as -1 takes ten bytes because it is sign-extended to
		/// 64 bits.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		
		/// <summary>
		/// With IsRequired=false and DefaultValue(""), an empty string is not written at all. A
		/// null value is skipped too, so after a round trip it comes back as the initializer's "".
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="bgTextureName", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string bgTextureName
		{
			get
			{
				return this._bgTextureName;
			}
			set
			{
				this._bgTextureName = value;
			}
		}
		
		/// <summary>
		/// The same omission rule applies to ints: 0 is not written, and a reader that finds no tag
		/// 3 keeps the field's default of 0.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="useRoleinfoSet", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int useRoleinfoSet
		{
			get
			{
				return this._useRoleinfoSet;
			}
			set
			{
				this._useRoleinfoSet = value;
			}
		}
		
		[ProtoMember(4, IsRequired=false, Name="roleImageName", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string roleImageName
		{
			get
			{
				return this._roleImageName;
			}
			set
			{
				this._roleImageName = value;
			}
		}
		
		/// <summary>
		/// FixedSize stores the float as four bytes whatever its value, so 0.5f and 12345.6f cost
		/// the same. A value of 0f matches the DefaultValue and is left out.
		/// </summary>
		[ProtoMember(5, IsRequired=false, Name="roleIamgeOffset", DataFormat=DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float roleIamgeOffset
		{
			get
			{
				return this._roleIamgeOffset;
			}
			set
			{
				this._roleIamgeOffset = value;
			}
		}
		
		[ProtoMember(6, IsRequired=false, Name="roleDengjiName", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string roleDengjiName
		{
			get
			{
				return this._roleDengjiName;
			}
			set
			{
				this._roleDengjiName = value;
			}
		}
		
		[ProtoMember(7, IsRequired=false, Name="useRoleName", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string useRoleName
		{
			get
			{
				return this._useRoleName;
			}
			set
			{
				this._useRoleName = value;
			}
		}
		
		[ProtoMember(8, IsRequired=false, Name="useRoleNameColor1", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string useRoleNameColor1
		{
			get
			{
				return this._useRoleNameColor1;
			}
			set
			{
				this._useRoleNameColor1 = value;
			}
		}
		
		[ProtoMember(9, IsRequired=false, Name="useRoleNameColor2", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string useRoleNameColor2
		{
			get
			{
				return this._useRoleNameColor2;
			}
			set
			{
				this._useRoleNameColor2 = value;
			}
		}
		
		[ProtoMember(10, IsRequired=false, Name="labelNameColor1", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string labelNameColor1
		{
			get
			{
				return this._labelNameColor1;
			}
			set
			{
				this._labelNameColor1 = value;
			}
		}
		
		[ProtoMember(11, IsRequired=false, Name="labelNameColor2", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string labelNameColor2
		{
			get
			{
				return this._labelNameColor2;
			}
			set
			{
				this._labelNameColor2 = value;
			}
		}
		
		[ProtoMember(12, IsRequired=false, Name="skillLabelName1", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string skillLabelName1
		{
			get
			{
				return this._skillLabelName1;
			}
			set
			{
				this._skillLabelName1 = value;
			}
		}
		
		[ProtoMember(13, IsRequired=false, Name="skillName1", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string skillName1
		{
			get
			{
				return this._skillName1;
			}
			set
			{
				this._skillName1 = value;
			}
		}
		
		[ProtoMember(14, IsRequired=false, Name="skillDetail1", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string skillDetail1
		{
			get
			{
				return this._skillDetail1;
			}
			set
			{
				this._skillDetail1 = value;
			}
		}
		
		[ProtoMember(15, IsRequired=false, Name="skillLabelName2", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string skillLabelName2
		{
			get
			{
				return this._skillLabelName2;
			}
			set
			{
				this._skillLabelName2 = value;
			}
		}
		
		[ProtoMember(16, IsRequired=false, Name="skillName2", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string skillName2
		{
			get
			{
				return this._skillName2;
			}
			set
			{
				this._skillName2 = value;
			}
		}
		
		/// <summary>
		/// The Name string in each ProtoMember does not enter the binary encoding, so it can differ
		/// from the property without affecting stored data, but tag 17 must stay as it is.
		/// </summary>
		[ProtoMember(17, IsRequired=false, Name="skillDeltail2", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string skillDeltail2
		{
			get
			{
				return this._skillDeltail2;
			}
			set
			{
				this._skillDeltail2 = value;
			}
		}
		
		[ProtoMember(18, IsRequired=false, Name="chanchuFangshiColor", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string chanchuFangshiColor
		{
			get
			{
				return this._chanchuFangshiColor;
			}
			set
			{
				this._chanchuFangshiColor = value;
			}
		}
		
		[ProtoMember(19, IsRequired=false, Name="chanchuFangshi", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string chanchuFangshi
		{
			get
			{
				return this._chanchuFangshi;
			}
			set
			{
				this._chanchuFangshi = value;
			}
		}
		
		[ProtoMember(20, IsRequired=false, Name="chanchuDitu", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string chanchuDitu
		{
			get
			{
				return this._chanchuDitu;
			}
			set
			{
				this._chanchuDitu = value;
			}
		}
		
		[ProtoMember(21, IsRequired=false, Name="tipWenzitu", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string tipWenzitu
		{
			get
			{
				return this._tipWenzitu;
			}
			set
			{
				this._tipWenzitu = value;
			}
		}
		
		[ProtoMember(22, IsRequired=false, Name="textInfo1Offset", DataFormat=DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float textInfo1Offset
		{
			get
			{
				return this._textInfo1Offset;
			}
			set
			{
				this._textInfo1Offset = value;
			}
		}
		
		[ProtoMember(23, IsRequired=false, Name="textInfo2Offset", DataFormat=DataFormat.FixedSize)]
		[DefaultValue(default(float))]
		public float textInfo2Offset
		{
			get
			{
				return this._textInfo2Offset;
			}
			set
			{
				this._textInfo2Offset = value;
			}
		}
		
		/// <summary>
		/// Written as a varint like the ints. Because 0 equals the DefaultValue it is omitted, so a
		/// reader cannot tell an unset value from an explicit 0.
		/// </summary>
		[ProtoMember(189, IsRequired=false, Name="added_time_long", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long added_time_long
		{
			get
			{
				return this._added_time_long;
			}
			set
			{
				this._added_time_long = value;
			}
		}
		
		[ProtoMember(190, IsRequired=false, Name="lastupdated_time_long", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get
			{
				return this._lastupdated_time_long;
			}
			set
			{
				this._lastupdated_time_long = value;
			}
		}
		
		/// <summary>
		/// This int follows the same rule: 0 is never written, and a missing tag 191 reads back as
		/// 0.
		/// </summary>
		[ProtoMember(191, IsRequired=false, Name="del_flag", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int del_flag
		{
			get
			{
				return this._del_flag;
			}
			set
			{
				this._del_flag = value;
			}
		}
		
		/// <summary>
		/// Implements IExtensible for protobuf-net. Extensible.GetExtensionObject returns the
		/// extension held in extensionObject. When none exists and createIfMissing is true, it
		/// first creates one and stores it there; when none exists and createIfMissing is false, it
		/// returns null. protobuf-net uses this to park unknown tags while reading and to emit them
		/// again when writing.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
