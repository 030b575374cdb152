/*
 * Groups sound entries into one message under field 7, alongside two separate long stamps on
 * fields 1 and 8 that are dropped from the output while they are zero.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

    [Serializable(), ProtoContract(Name = @"TresGameaudio4ProtoArray")]
    public class TresGameaudio4ProtoArray : IExtensible {

        private long _lastUpdateTime = default(long);
        [DefaultValue(default(long))]
        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        /// <summary>
        /// The list is read-only and never null. protobuf-net fills it through the getter, so
        /// deserializing into an existing instance appends to whatever items it already holds,
        /// writing one length-prefixed entry per item.
        /// </summary>
        private readonly List<TresGameaudio4Proto> _tresGameaudioItems = new List<TresGameaudio4Proto>();
        [ProtoMember(7, Name = @"tresGameaudioItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TresGameaudio4Proto> tresGameaudioItems {
            get { return _tresGameaudioItems; }
        }

        private long _lastUpdatedTime = default(long);
        [DefaultValue(default(long))]
        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Created lazily on the first unknown field that is read, and null until then.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
