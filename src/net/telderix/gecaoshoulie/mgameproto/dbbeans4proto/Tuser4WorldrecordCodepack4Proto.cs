/*
 * Defines the protobuf-net message for one gift-code pack, plus a container message that groups
 * many packs with two timestamps. Each public property wraps a private field, and the ProtoMember
 * tag, not the property name, identifies the value on the wire. Tags must therefore stay stable
 * once data has been exchanged. Optional fields carry a DefaultValue equal to their initializer.
 * protobuf-net leaves such a field out when it still holds that value, and a reader that finds it
 * absent ends up with the same value.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using MGame;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// workrecord冲顶玩家兑换码包表
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4WorldrecordCodepack4Proto")]
    public partial class Tuser4WorldrecordCodepack4Proto : global::ProtoBuf.IExtensible
    {
        // 兑换码包主键
        private int _codePackId;
        /// <summary>
        /// Required, so protobuf-net writes tag 1 even when the id is 0. TwosComplement is a plain
        /// varint: a small positive id takes one or two bytes, while a negative one always takes
        /// ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"codePackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int codePackId
        {
            get { return _codePackId; }
            set { _codePackId = value; }
        }

        // 服务器id
        private int _zoneId = default(int);
        /// <summary>
        /// DefaultValue matches the initializer, so a zoneId of 0 is not written, and a reader that
        /// sees no tag 2 keeps 0; both sides agree after a round trip.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zoneId
        {
            get { return _zoneId; }
            set { _zoneId = value; }
        }

        // 兑换码包编号
        private string _codePackCode = string.Empty;
        /// <summary>
        /// Required takes precedence over the empty default here: an empty code is still written as
        /// tag 3 with length zero.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"codePackCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string codePackCode
        {
            get { return _codePackCode; }
            set { _codePackCode = value; }
        }

        // 兑换码包类型
        private int _codePackType = default(int);
        /// <summary>
        /// Tag 100 needs a two-byte key: 100 shifted left by three is 800, which is above the 127
        /// that fits in one varint byte.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"codePackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int codePackType
        {
            get { return _codePackType; }
            set { _codePackType = value; }
        }

        // 添加时间
        private long _added_time_long = default(long);
        /// <summary>
        /// Tags 189 to 191 are far from the business fields, but a reader matches only the number,
        /// so the gap costs nothing beyond a two-byte key (189 gives 1512).
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        // 最后修改时间
        private long _lastupdated_time_long = default(long);
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        // 删除标记
        private int _del_flag = default(int);
        /// <summary>
        /// Records with del_flag set are serialized like any others; nothing in this class filters
        /// them out.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Holds fields whose tags this class does not declare. They are captured while reading, so
        /// writing the object back keeps them. The field stays null until protobuf-net asks for it
        /// with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// workrecord冲顶玩家兑换码包表
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4WorldrecordCodepack4ProtoArray")]
    public partial class Tuser4WorldrecordCodepack4ProtoArray : global::ProtoBuf.IExtensible
    {
        // 上一次做删除处理的时间戳，枚举表图集打包传输使用
        private long _lastUpdateTime = default(long);
        /// <summary>
        /// Tag 1 here is unrelated to tag 1 in the item message, because each message has its own
        /// tag space.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        /// <summary>
        /// Created once and exposed without a setter, so the same list instance lives as long as
        /// the container and is never null. Callers fill or clear it in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordCodepack4Proto> _tuser4WorldrecordCodepackItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordCodepack4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tuser4WorldrecordCodepackItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordCodepack4Proto> tuser4WorldrecordCodepackItems
        {
            get { return _tuser4WorldrecordCodepackItems; }
        }

        // 最后修改时间，枚举表图集打包传输使用
        private long _lastUpdatedTime = default(long);
        /// <summary>
        /// Like lastUpdateTime, a value of zero is left off the wire under the DefaultValue rule
        /// and reads back as zero.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// A store for unknown fields, separate from the ones inside each item, so the container's
        /// own unknown tags survive a read and write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
