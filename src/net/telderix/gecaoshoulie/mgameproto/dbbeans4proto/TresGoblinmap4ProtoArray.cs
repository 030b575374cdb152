/*
 * Groups map records into one message under field 7, next to two separate long stamps on fields 1
 * and 8 that are written only when nonzero.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

    [Serializable(), ProtoContract(Name = @"TresGoblinmap4ProtoArray")]
    public class TresGoblinmap4ProtoArray : IExtensible {

        private long _lastUpdateTime = default(long);
        [DefaultValue(default(long))]
        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        /// <summary>
        /// Each item is written as a nested length-prefixed message. Because the list is
        /// getter-only, deserialization adds to it rather than replacing it, so a reused instance
        /// keeps its old items unless they are cleared first.
        /// </summary>
        private readonly List<TresGoblinmap4Proto> _tresGoblinmapItems = new List<TresGoblinmap4Proto>();
        [ProtoMember(7, Name = @"tresGoblinmapItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TresGoblinmap4Proto> tresGoblinmapItems {
            get { return _tresGoblinmapItems; }
        }

        private long _lastUpdatedTime = default(long);
        [DefaultValue(default(long))]
        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Stays null until an unknown field arrives, then keeps its raw bytes so they can be
        /// serialized again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
