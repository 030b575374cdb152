/*
 * Holds one record with an id, string fields, int fields and long timestamps for protobuf-net,
 * each property a plain get/set over its backing field. Only id is required. Other members are
 * omitted on write when they equal their DefaultValue ("" for strings, 0 for numbers), and absent
 * tags leave the field initializer values in place. Unknown tags go to the extension object, so a
 * read-modify-write keeps them.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[ProtoContract(Name="TloadingpopupwindowLoadingpopupwindow4Proto")]
	[Serializable]
	public class TloadingpopupwindowLoadingpopupwindow4Proto : IExtensible
	{
		/// <summary>
		/// Required, so it is always written, even when 0, as key byte 0x08 followed by the varint
		/// value.
		/// </summary>
		private int _id;
		
		private string _activity = string.Empty;
		
		private int _priority;
		
		private int _excludeRule;
		
		private string _window = string.Empty;
		
		private string _resource = string.Empty;
		
		/// <summary>
		/// Like the other strings, this starts as string.Empty, so absent or null data reads back
		/// as "" instead of null.
		/// </summary>
		private string _conditions = string.Empty;
		
		private int _guideId;
		
		private long _added_time_long;
		
		private long _lastupdated_time_long;
		
		private int _del_flag;
		private IExtension extensionObject;
		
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
		
		[ProtoMember(2, IsRequired=false, Name="activity", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string activity
		{
			get
			{
				return this._activity;
			}
			set
			{
				this._activity = value;
			}
		}
		
		/// <summary>
		/// A value of 0 is skipped. A negative value such as -1 costs ten bytes, because
		/// TwosComplement sign-extends it to 64 bits.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="priority", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int priority
		{
			get
			{
				return this._priority;
			}
			set
			{
				this._priority = value;
			}
		}
		
		[ProtoMember(4, IsRequired=false, Name="excludeRule", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int excludeRule
		{
			get
			{
				return this._excludeRule;
			}
			set
			{
				this._excludeRule = value;
			}
		}
		
		/// <summary>
		/// window carries tag 6 yet is declared before resource, which carries tag 5. protobuf-net
		/// matches members by tag, not by source order, so reordering the properties is harmless,
		/// but swapping the two numbers would make old data land in the wrong property.
		/// </summary>
		[ProtoMember(6, IsRequired=false, Name="window", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string window
		{
			get
			{
				return this._window;
			}
			set
			{
				this._window = value;
			}
		}
		
		[ProtoMember(5, IsRequired=false, Name="resource", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string resource
		{
			get
			{
				return this._resource;
			}
			set
			{
				this._resource = value;
			}
		}
		
		[ProtoMember(7, IsRequired=false, Name="conditions", DataFormat=DataFormat.Default)]
		[DefaultValue("")]
		public string conditions
		{
			get
			{
				return this._conditions;
			}
			set
			{
				this._conditions = value;
			}
		}
		
		[ProtoMember(8, IsRequired=false, Name="guideId", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int guideId
		{
			get
			{
				return this._guideId;
			}
			set
			{
				this._guideId = value;
			}
		}
		
		/// <summary>
		/// Tags 189 to 191 need two-byte keys. A timestamp or flag of 0 is not written, so a reader
		/// cannot tell it from an unset one.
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
		/// Returns the stored extension through Extensible.GetExtensionObject, creating it in
		/// extensionObject only when createIfMissing is true.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
