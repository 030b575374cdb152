/*
 * Holds one gift pack record as a protobuf-net message: an id, a name, a source tag, three
 * repeated id and count lists for items, currencies and equipment, and bookkeeping fields on tags
 * 189 to 191 that the item record also declares. protobuf-net writes through the setters and fills
 * the read-only lists through their getters. Any field whose tag is not declared here is kept in
 * the extension object and written back on re-encoding.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::ProtoBuf.ProtoContract()]
    [global::System.Serializable]
    public class TbackpackGiftpack4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 is IsRequired, so it is written even when 0. The other scalars are left off the
        /// wire whenever they equal their DefaultValue.
        /// </summary>
        private int _giftpackId;
        /// <summary>
        /// 礼包唯一
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"giftpackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int giftpackId
        {
            get { return _giftpackId; }
            set { _giftpackId = value; }
        }

        /// <summary>
        /// The initializer matches the DefaultValue attribute. An absent field is not assigned on
        /// decode, so keeping the two equal is what lets a skipped 0 read back as 0.
        /// </summary>
        private int _getSourceTag = default(int);
        /// <summary>
        /// 获取渠道 http, tcp
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"getSourceTag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int getSourceTag
        {
            get { return _getSourceTag; }
            set { _getSourceTag = value; }
        }

        private string _giftpackName = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"giftpackName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string giftpackName
        {
            get { return _giftpackName; }
            set { _giftpackName = value; }
        }

        /// <summary>
        /// Getter-only lists are never null. protobuf-net appends decoded elements, so decoding
        /// into an instance that already holds data adds to it. Without IsPacked, each element
        /// carries its own tag.
        /// </summary>
        private readonly List<int> _itemIds = new List<int>();
        [global::ProtoBuf.ProtoMember(7, Name = @"itemIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> itemIds
        {
            get { return _itemIds; }
        }

        /// <summary>
        /// Nothing here checks that its length matches itemIds; the two are separate repeated
        /// fields.
        /// </summary>
        private readonly List<int> _itemCounts = new List<int>();

        [global::ProtoBuf.ProtoMember(8, Name = @"itemCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> itemCounts
        {
            get { return _itemCounts; }
        }

        private readonly List<int> _goldsIds = new List<int>();
        [global::ProtoBuf.ProtoMember(16, Name = @"goldsIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> goldsIds
        {
            get { return _goldsIds; }
        }
        /// <summary>
        /// Counts are longs while goldsIds stays int, so a value above 2,147,483,647 fits here but
        /// not in itemCounts or equipCounts.
        /// </summary>
        private readonly List<long> _goldsCounts = new List<long>();

        [global::ProtoBuf.ProtoMember(17, Name = @"goldsCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> goldsCounts
        {
            get { return _goldsCounts; }
        }

        private readonly List<int> _equipIds = new List<int>();
        [global::ProtoBuf.ProtoMember(18, Name = @"equipIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> equipIds
        {
            get { return _equipIds; }
        }

        private readonly List<int> _equipCounts = new List<int>();

        [global::ProtoBuf.ProtoMember(19, Name = @"equipCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> equipCounts
        {
            get { return _equipCounts; }
        }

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

        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Stays null until GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
