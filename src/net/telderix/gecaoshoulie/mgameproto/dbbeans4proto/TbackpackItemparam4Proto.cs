/*
 * Declares a protobuf-net message for one item's parameters: a required int id, several strings,
 * two int lists, optional numbers, and three bookkeeping fields at tags 189 to 191. Each property
 * reaches the wire through its ProtoMember tag. Fields from the wire that the contract has no
 * member for are kept in the extension object, so they survive a decode and re-encode. Instances
 * are collected in TbackpackItemparam4ProtoArray, which TbackpackItemparam4ProtoDataPage wraps
 * with paging figures.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TbackpackItemparam4Proto")]
	public partial class TbackpackItemparam4Proto : global::ProtoBuf.IExtensible {
		
		/// <summary>
		/// Tag 1 is required, so it is written even when it holds 0. It has no DefaultValue, so a
		/// fresh instance carries 0 until assigned.
		/// </summary>
		private int _itemId;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemId {
			get { return _itemId; }
			set { _itemId = value; }
		}

		/// <summary>
		/// Starts as an empty string, which matches DefaultValue(""), so an unset name is left off
		/// the wire. Its tag is 4 although it is declared second: the tag, not the declaration
		/// order, fixes the wire layout, so renumbering breaks data that is already encoded.
		/// </summary>
		private string _itemName = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string itemName {
			get { return _itemName; }
			set { _itemName = value; }
		}
		
		/// <summary>
		/// Readonly and getter-only: protobuf-net fills the existing list when decoding, so the
		/// property is never null, and callers add or clear items rather than replace the list.
		/// Without IsPacked, each element goes out as its own tag-2 varint.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _paramConvertIds = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"paramConvertIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> paramConvertIds {
			get { return _paramConvertIds; }
		}
	
		/// <summary>
		/// TwosComplement writes a plain varint, so a negative value costs 10 bytes, while 0
		/// matches the default and is not written at all.
		/// </summary>
		private long _paramSaleMecahExp = default(long);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"paramSaleMecahExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long paramSaleMecahExp {
			get { return _paramSaleMecahExp; }
			set { _paramSaleMecahExp = value; }
		}

		private string _paramGetCurrency = string.Empty;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"paramGetCurrency", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string paramGetCurrency {
			get { return _paramGetCurrency; }
			set { _paramGetCurrency = value; }
		}

		private string _paramPackedItemIds = string.Empty;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"paramPackedItemIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string paramPackedItemIds {
			get { return _paramPackedItemIds; }
			set { _paramPackedItemIds = value; }
		}
		
		/// <summary>
		/// Follows the same list rules as paramConvertIds, under tag 10. Nothing here ties its
		/// length to paramPackedItemIds, so any pairing between them is kept by the code that fills
		/// them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _paramPackedItemCounts = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(10, Name=@"paramPackedItemCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> paramPackedItemCounts {
			get { return _paramPackedItemCounts; }
		}
	
		private int _paramMopUp = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"paramMopUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int paramMopUp {
			get { return _paramMopUp; }
			set { _paramMopUp = value; }
		}

		private int _assisExp = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"assisExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int assisExp {
			get { return _assisExp; }
			set { _assisExp = value; }
		}

		/// <summary>
		/// Tags 189 to 191 lie above 15, so each field key takes two bytes. For example, 189
		/// &lt;&lt; 3 gives 1512, which needs two varint bytes.
		/// </summary>
		private long _added_time_long = default(long);
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long {
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}

		private long _lastupdated_time_long = default(long);
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long {
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}

		/// <summary>
		/// Left at 0 it matches DefaultValue(0) and is omitted when encoding, and a reader that
		/// finds it missing sees 0 again.
		/// </summary>
		private int _del_flag = default(int);
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag {
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// Extensible.GetExtensionObject creates this lazily when createIfMissing is true. It holds
		/// fields the contract has no member for, so they are written back out on re-encoding.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
