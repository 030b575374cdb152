/*
 * Defines one backpack item record as a protobuf-net message: display strings, type codes, level,
 * quality, stacking and batch limits, sale, shop and breakdown values, three strings for use,
 * produce and mix, and bookkeeping tags 189 to 191 that the gift pack record also declares. Each
 * scalar is a private field whose initializer equals its DefaultValue, so a value skipped on
 * encode decodes to the same value. The two breakdown lists are read-only and filled through their
 * getters. Fields with undeclared tags survive a decode and re-encode through the extension
 * object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::ProtoBuf.ProtoContract()]
    [global::System.Serializable]
    public class TbackpackItem4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 is the only member written unconditionally, since every other scalar equal to its
        /// default is skipped. For example, itemId 5 with all other fields at their defaults
        /// encodes as two bytes: key 8, then value 5.
        /// </summary>
        private int _itemId;
        /// <summary>
        /// id
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        /// <summary>
        /// Empty strings are not written, and neither is null, so a null assigned here decodes back
        /// as string.Empty.
        /// </summary>
        private string _itemName = string.Empty;
        /// <summary>
        /// 物品名字
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"itemName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }

        /// <summary>
        /// Only the string is carried; nothing here resolves or checks the resource it names.
        /// </summary>
        private string _itemIcon = string.Empty;
        /// <summary>
        /// 物品图标资源
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"itemIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemIcon
        {
            get { return _itemIcon; }
            set { _itemIcon = value; }
        }

        /// <summary>
        /// Declared between tags 3 and 4 but numbered 27. protobuf-net matches members by number,
        /// not by declaration order, so changing 27 breaks existing payloads while moving the
        /// declaration does not.
        /// </summary>
        private int _itemEffectId = default(int);
        /// <summary>
        /// 物品特效资源
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"itemEffectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemEffectId
        {
            get { return _itemEffectId; }
            set { _itemEffectId = value; }
        }

        private string _itemDesc = string.Empty;
        /// <summary>
        /// 物品描述
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"itemDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemDesc
        {
            get { return _itemDesc; }
            set { _itemDesc = value; }
        }

        /// <summary>
        /// mainType, itemType and itemSubType sit on tags 5, 21 and 22 as independent ints; nothing
        /// here checks that they agree.
        /// </summary>
        private int _mainType = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"mainType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mainType
        {
            get { return _mainType; }
            set { _mainType = value; }
        }

        private int _itemType = default(int);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemType
        {
            get { return _itemType; }
            set { _itemType = value; }
        }

        private int _itemSubType = default(int);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"itemSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemSubType
        {
            get { return _itemSubType; }
            set { _itemSubType = value; }
        }

        /// <summary>
        /// TwosComplement writes a plain varint: 0 is omitted, a value up to 127 takes one byte
        /// after the key, and any negative value takes ten.
        /// </summary>
        private int _levelLimit = default(int);
        /// <summary>
        /// 等级限制
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"levelLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelLimit
        {
            get { return _levelLimit; }
            set { _levelLimit = value; }
        }

        /// <summary>
        /// An int code with no range check, so any value, including a negative one, round-trips.
        /// </summary>
        private int _quality = default(int);
        /// <summary>
        /// 质量
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int quality
        {
            get { return _quality; }
            set { _quality = value; }
        }

        /// <summary>
        /// Because 0 is never sent, a reader cannot tell an explicit 0 from a missing field. What 0
        /// means for stacking is decided by the code that reads it.
        /// </summary>
        private int _maxOverCount = default(int);
        /// <summary>
        /// 最大叠加数
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"maxOverCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxOverCount
        {
            get { return _maxOverCount; }
            set { _maxOverCount = value; }
        }

        /// <summary>
        /// saleType and salePrice are separate fields, and either can be set without the other.
        /// </summary>
        private int _saleType = default(int);
        /// <summary>
        /// 出售类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"saleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int saleType
        {
            get { return _saleType; }
            set { _saleType = value; }
        }

        private int _salePrice = default(int);
        /// <summary>
        /// 出售价格
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"salePrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int salePrice
        {
            get { return _salePrice; }
            set { _salePrice = value; }
        }

        /// <summary>
        /// Starts empty and is never null. protobuf-net adds decoded elements through the getter,
        /// so decoding into an existing record appends to the list instead of replacing it.
        /// </summary>
        private readonly List<int> _resolveType = new List<int>();
        /// <summary>
        /// 分解得到材料类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, Name = @"resolveType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> resolveType
        {
            get { return _resolveType; }
        }

        /// <summary>
        /// Not tied to resolveType by any check, so after decoding the two lists can differ in
        /// length.
        /// </summary>
        private readonly List<int> _resolvePrice = new List<int>();
        /// <summary>
        /// 分解得到材料数量
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, Name = @"resolvePrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> resolvePrice
        {
            get { return _resolvePrice; }
        }

        /// <summary>
        /// Like the other limits here, 0 is the default and is not sent. No bound against
        /// maxOverCount is enforced here.
        /// </summary>
        private int _maxBatchUseCount = default(int);
        /// <summary>
        /// 最大批量使用次数
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"maxBatchUseCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxBatchUseCount
        {
            get { return _maxBatchUseCount; }
            set { _maxBatchUseCount = value; }
        }

        /// <summary>
        /// useUrl, produceUrl and mixUrl are plain strings on tags 23, 14 and 15. No format is
        /// checked here, and each is omitted when empty.
        /// </summary>
        private string _useUrl = string.Empty;
        /// <summary>
        /// 使用接口
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"useUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string useUrl
        {
            get { return _useUrl; }
            set { _useUrl = value; }
        }

        private string _produceUrl = string.Empty;
        /// <summary>
        /// 生产接口
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"produceUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string produceUrl
        {
            get { return _produceUrl; }
            set { _produceUrl = value; }
        }

        private string _mixUrl = string.Empty;
        /// <summary>
        /// 合成接口
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"mixUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mixUrl
        {
            get { return _mixUrl; }
            set { _mixUrl = value; }
        }

        /// <summary>
        /// Has no range check and is sent only when non-zero.
        /// </summary>
        private int _enchantValue = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"enchantValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enchantValue
        {
            get { return _enchantValue; }
            set { _enchantValue = value; }
        }

        /// <summary>
        /// Shop values are spread over tags 17, 18 and 24; each is an independent int that is
        /// omitted when 0.
        /// </summary>
        private int _buyMoneyType = default(int);
        /// <summary>
        /// 商店购买类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"buyMoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buyMoneyType
        {
            get { return _buyMoneyType; }
            set { _buyMoneyType = value; }
        }

        private int _buyPrice = default(int);
        /// <summary>
        /// 商店购买价格
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"buyPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buyPrice
        {
            get { return _buyPrice; }
            set { _buyPrice = value; }
        }

        private int _buyMaxNum = default(int);
        /// <summary>
        /// 商店购买最大数量
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"buyMaxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buyMaxNum
        {
            get { return _buyMaxNum; }
            set { _buyMaxNum = value; }
        }

        /// <summary>
        /// Encoded as a 64-bit varint: a large positive long takes up to nine bytes and a negative
        /// one takes ten. This class does not fix the time unit.
        /// </summary>
        private long _added_time_long = default(long);
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        /// <summary>
        /// An ordinary int field. Nothing in these record or list classes filters records by it, so
        /// flagged records still decode into the lists.
        /// </summary>
        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Holds fields whose tags are not declared above, so decoding and re-encoding this record
        /// keeps them.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// With createIfMissing false, this returns null when no unknown fields were stored.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
