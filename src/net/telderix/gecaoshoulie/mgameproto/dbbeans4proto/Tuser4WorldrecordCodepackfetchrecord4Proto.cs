/*
 * Defines the protobuf-net message for one record of a player claiming a gift-code pack, plus a
 * container that groups such records with two timestamps. A record points to its pack through
 * codePackId, the same int type that keys the pack message, and to the player and server through
 * plain ints. Nothing here checks that these match real data. As with the pack message, only the
 * ProtoMember tags identify fields on the wire, and optional fields still at their default are
 * left out.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using MGame;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// workrecord冲顶玩家兑换礼包码领取记录
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4WorldrecordCodepackfetchrecord4Proto")]
    public partial class Tuser4WorldrecordCodepackfetchrecord4Proto : global::ProtoBuf.IExtensible
    {
        // _主键
        private int _id;
        /// <summary>
        /// Required, so id is written even when it is 0. It is the only field a reader can count on
        /// seeing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        // 发放接收玩家id
        private int _fetcher = default(int);
        /// <summary>
        /// A fetcher of 0 is not sent, so a reader cannot tell an unset player from player 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fetcher", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fetcher
        {
            get { return _fetcher; }
            set { _fetcher = value; }
        }

        // 服务器id
        private int _zoneId = default(int);
        /// <summary>
        /// Same rule as fetcher: a zoneId of 0 is omitted and restored as 0 by the initializer.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zoneId
        {
            get { return _zoneId; }
            set { _zoneId = value; }
        }

        // workrecord冲顶玩家兑换码包表,主键为兑换码包
        private int _codePackId = default(int);
        /// <summary>
        /// Holds the codePackId of the claimed pack. Because the default of 0 is omitted, a record
        /// for pack 0 arrives without tag 4 and still reads back as 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"codePackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int codePackId
        {
            get { return _codePackId; }
            set { _codePackId = value; }
        }

        // 添加时间
        private long _added_time_long = default(long);
        /// <summary>
        /// Tags 189 to 191 reuse the numbers from the pack message; tags are scoped per message, so
        /// the two never clash.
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
        /// As in the pack message, the flag is only a value, and flagged records travel like any
        /// others.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Keeps fields with undeclared tags so that a read followed by a write does not drop them.
        /// It is created lazily on request.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// workrecord冲顶玩家兑换礼包码领取记录
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4WorldrecordCodepackfetchrecord4ProtoArray")]
    public partial class Tuser4WorldrecordCodepackfetchrecord4ProtoArray : global::ProtoBuf.IExtensible
    {
        // 上一次做删除处理的时间戳，枚举表图集打包传输使用
        private long _lastUpdateTime = default(long);
        /// <summary>
        /// The container's tags 1 and 8 are separate from the record's tags 1 to 4 and 189 to 191.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        /// <summary>
        /// Read-only and initialized here, so it is never null and the same instance is kept for
        /// the container's whole life. Add or remove records in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordCodepackfetchrecord4Proto> _tuser4WorldrecordCodepackfetchrecordItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordCodepackfetchrecord4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tuser4WorldrecordCodepackfetchrecordItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordCodepackfetchrecord4Proto> tuser4WorldrecordCodepackfetchrecordItems
        {
            get { return _tuser4WorldrecordCodepackfetchrecordItems; }
        }

        // 最后修改时间，枚举表图集打包传输使用
        private long _lastUpdatedTime = default(long);
        /// <summary>
        /// A zero value is omitted under the DefaultValue rule, exactly as with lastUpdateTime.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// A store for the container's own unknown fields, kept apart from those inside each
        /// record.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
