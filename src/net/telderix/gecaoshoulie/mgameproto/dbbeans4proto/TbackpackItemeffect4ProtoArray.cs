/*
 * Groups a list of item-effect records with two update timestamps into one protobuf-net message.
 * The records are written as repeated field 2, each one a nested length-delimited
 * TbackpackItemeffect4Proto. The timestamps are separate optional varints under tags 1 and 8, and
 * each is skipped when zero.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    using System;
    using ProtoBuf;
    using System.Collections.Generic;


    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TbackpackItemeffect4ProtoArray")]
    public partial class TbackpackItemeffect4ProtoArray : global::ProtoBuf.IExtensible {

        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net fills this same list by
        /// appending to it during deserialization. Callers change its contents rather than
        /// replacing it, and it is never null.
        /// </summary>
        private readonly List<TbackpackItemeffect4Proto> _tbackpackItemeffectItems = new List<TbackpackItemeffect4Proto>();

        private long _lastUpdateTime;
        private long _lastUpdatedTime;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name = @"tbackpackItemeffectItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TbackpackItemeffect4Proto> tbackpackItemeffectItems {
            get { return _tbackpackItemeffectItems; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

}
