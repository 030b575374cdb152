/*
 * Wraps a list of dungeon recovery rows with two long timestamps so the whole set travels as one
 * protobuf-net message. The rows go in field 2 as repeated embedded messages. The timestamps sit
 * in fields 1 and 8 and are left out of the output when they are zero.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, ProtoContract(Name = @"TdungeonrecoveryDungeonrecovery4ProtoArray")]
    public class TdungeonrecoveryDungeonrecovery4ProtoArray : IExtensible
    {
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        /// <summary>
        /// The list is created with the object and has no setter, so protobuf-net adds decoded rows
        /// into this same instance. Callers fill it with Add rather than replacing it, and an empty
        /// list writes nothing and reads back as empty, not null.
        /// </summary>
        private readonly List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdungeonrecoveryDungeonrecovery4Proto> _tdungeonrecoveryDungeonrecoveryItems = new List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdungeonrecoveryDungeonrecovery4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"tdungeonrecoveryDungeonrecoveryItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdungeonrecoveryDungeonrecovery4Proto> tdungeonrecoveryDungeonrecoveryItems
        {
            get { return _tdungeonrecoveryDungeonrecoveryItems; }
        }

        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        /// <summary>
        /// Holds the data of unknown field numbers so that a read-then-write keeps it, as in the
        /// row class.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
