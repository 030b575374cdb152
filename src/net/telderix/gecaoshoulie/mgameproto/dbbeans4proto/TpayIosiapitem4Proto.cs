/*
 * Describes one purchasable item: product identifiers for several storefronts, display text,
 * prices, a bonus item key and count, and row bookkeeping: id at tag 1, the item fields at tags 2
 * to 26 and the three bookkeeping fields at tags 189 to 191. Strings start as empty text and
 * numbers as zero, so a newly built item holds no null strings, though the setters accept null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name = @"TpayIosiapitem4Proto")]
  public class TpayIosiapitem4Proto : global::ProtoBuf.IExtensible {
			/// <summary>
			/// Always written, even when 0, because IsRequired is true. ZigZag encodes an id of 5
			/// as 10.
			/// </summary>
			private int _id;
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
			public int id {
				get { return _id; }
				set { _id = value; }
			}
			/// <summary>
			/// Tag 2; every property after it up to actualPrice follows in order, up to tag 26.
			/// </summary>
			private int _elnolinUsdkProductId = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"elnolinUsdkProductId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int elnolinUsdkProductId {
				get { return _elnolinUsdkProductId; }
				set { _elnolinUsdkProductId = value; }
			}
			private string _elnolinUsdkGoodsName = "";
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"elnolinUsdkGoodsName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string elnolinUsdkGoodsName {
				get { return _elnolinUsdkGoodsName; }
				set { _elnolinUsdkGoodsName = value; }
			}
			/// <summary>
			/// A float, kept apart from the integer actualPrice and the text productPriceDesc.
			/// Nothing here derives one of these from another or keeps them in step.
			/// </summary>
			private float _elnolinUsdkPayAmount = default(float);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"elnolinUsdkPayAmount", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
			[DefaultValue(default(float))]
			public float elnolinUsdkPayAmount {
				get { return _elnolinUsdkPayAmount; }
				set { _elnolinUsdkPayAmount = value; }
			}
			private int _mark = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int mark {
				get { return _mark; }
				set { _mark = value; }
			}
			private int _sort = default(int);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int sort {
				get { return _sort; }
				set { _sort = value; }
			}
			private int _channelId = default(int);
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"channelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int channelId {
				get { return _channelId; }
				set { _channelId = value; }
			}
			private int _vipExp = default(int);
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"vipExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int vipExp {
				get { return _vipExp; }
				set { _vipExp = value; }
			}
			/// <summary>
			/// Each appleStoreProductId and googlePlayProductId property is an independent string
			/// that starts empty. Code that picks one of them must treat empty text as not set.
			/// </summary>
			private string _appleStoreProductId = "";
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"appleStoreProductId", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string appleStoreProductId {
				get { return _appleStoreProductId; }
				set { _appleStoreProductId = value; }
			}
			private string _appleStoreProductIdCn = "";
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"appleStoreProductIdCn", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string appleStoreProductIdCn {
				get { return _appleStoreProductIdCn; }
				set { _appleStoreProductIdCn = value; }
			}
			private string _appleStoreProductIdComllYdkjcn = "";
			[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"appleStoreProductIdComllYdkjcn", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string appleStoreProductIdComllYdkjcn {
				get { return _appleStoreProductIdComllYdkjcn; }
				set { _appleStoreProductIdComllYdkjcn = value; }
			}
			private string _appleStoreProductIdComzlXjhjcn = "";
			[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"appleStoreProductIdComzlXjhjcn", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string appleStoreProductIdComzlXjhjcn {
				get { return _appleStoreProductIdComzlXjhjcn; }
				set { _appleStoreProductIdComzlXjhjcn = value; }
			}
			private string _appleStoreProductIdComxyXjws01 = "";
			[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"appleStoreProductIdComxyXjws01", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string appleStoreProductIdComxyXjws01 {
				get { return _appleStoreProductIdComxyXjws01; }
				set { _appleStoreProductIdComxyXjws01 = value; }
			}
			private string _googlePlayProductId = "";
			[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"googlePlayProductId", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string googlePlayProductId {
				get { return _googlePlayProductId; }
				set { _googlePlayProductId = value; }
			}
			private string _appleStoreProductIdQuaveLorEn = "";
			[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"appleStoreProductIdQuaveLorEn", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string appleStoreProductIdQuaveLorEn {
				get { return _appleStoreProductIdQuaveLorEn; }
				set { _appleStoreProductIdQuaveLorEn = value; }
			}
			private string _googlePlayProductIdQuaveLorEn = "";
			[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"googlePlayProductIdQuaveLorEn", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string googlePlayProductIdQuaveLorEn {
				get { return _googlePlayProductIdQuaveLorEn; }
				set { _googlePlayProductIdQuaveLorEn = value; }
			}
			private string _productId = "";
			[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"productId", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string productId {
				get { return _productId; }
				set { _productId = value; }
			}
			private string _iconUrl = "";
			[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"iconUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string iconUrl {
				get { return _iconUrl; }
				set { _iconUrl = value; }
			}
			private string _productName = "";
			[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"productName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string productName {
				get { return _productName; }
				set { _productName = value; }
			}
			private string _productDesc = "";
			[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"productDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string productDesc {
				get { return _productDesc; }
				set { _productDesc = value; }
			}
			private string _productPriceDesc = "";
			[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"productPriceDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string productPriceDesc {
				get { return _productPriceDesc; }
				set { _productPriceDesc = value; }
			}
			/// <summary>
			/// itemBuyCount, itemSendKey, itemSendCount and itemSendCountTips are plain values.
			/// Nothing here checks that a send key has a nonzero count or that the tips text
			/// matches the count.
			/// </summary>
			private int _itemBuyCount = default(int);
			[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"itemBuyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int itemBuyCount {
				get { return _itemBuyCount; }
				set { _itemBuyCount = value; }
			}
			private string _itemSendKey = "";
			[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"itemSendKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string itemSendKey {
				get { return _itemSendKey; }
				set { _itemSendKey = value; }
			}
			private int _itemSendCount = default(int);
			[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"itemSendCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int itemSendCount {
				get { return _itemSendCount; }
				set { _itemSendCount = value; }
			}
			private string _itemSendCountTips = "";
			[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"itemSendCountTips", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue("")]
			public string itemSendCountTips {
				get { return _itemSendCountTips; }
				set { _itemSendCountTips = value; }
			}
			private int _actualPrice = default(int);
			[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"actualPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int actualPrice {
				get { return _actualPrice; }
				set { _actualPrice = value; }
			}
			/// <summary>
			/// Tags 189 to 191 sit far above tag 1, so new tagged members must avoid every number
			/// already in use. A zero timestamp is not written, so readers cannot tell it from an
			/// absent one.
			/// </summary>
			private long _added_time_long;
			[DefaultValue(default(long))]
      [global::ProtoBuf.ProtoMemberAttribute(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
			public long added_time_long {
				get { return _added_time_long; }
				set { _added_time_long = value; }
			}
			private long _lastupdated_time_long;
			[DefaultValue(default(long))]
			[global::ProtoBuf.ProtoMemberAttribute(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
			public long lastupdated_time_long {
				get { return _lastupdated_time_long; }
				set { _lastupdated_time_long = value; }
			}
			/// <summary>
			/// An int rather than a bool. A value of 0 is left off the wire, and any other value is
			/// sent in ZigZag form, so 1 becomes 2 and -1 becomes 1.
			/// </summary>
			private int _del_flag;
			[global::ProtoBuf.ProtoMemberAttribute(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
			[DefaultValue(default(int))]
			public int del_flag {
				get { return _del_flag; }
				set { _del_flag = value; }
			}
		  /// <summary>
		  /// Keeps fields from the sender that this contract does not declare, created on first
		  /// need, so re-serializing an item writes them out again.
		  /// </summary>
		  private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
}
