/*
 * Same shape as TaiAiparameter4ProtoArray but for TaiGobalcfg4Proto rows: a repeated tag 2 holding
 * each row as a length-delimited sub-message, plus two long stamps at tags 1 and 8.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [Serializable, ProtoContract(Name = @"TaiGobalcfg4ProtoArray")]
    public class TaiGobalcfg4ProtoArray : IExtensible {
        private long _lastUpdateTime = default(long);

        private long _lastUpdatedTime = default(long);

        private IExtension extensionObject;
        /// <summary>
        /// protobuf-net fills this get-only list in place. An empty list writes no tag 2 entries at
        /// all, and because the list is created with the object it reads back as empty, not null.
        /// </summary>
        private readonly List<TaiGobalcfg4Proto> _taiGobalcfgItems = new List<TaiGobalcfg4Proto>();

        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        [ProtoMember(2, Name = @"taiGobalcfgItems", DataFormat = DataFormat.Default)]
        public List<TaiGobalcfg4Proto> taiGobalcfgItems {
            get { return _taiGobalcfgItems; }
        }

        /// <summary>
        /// As with lastUpdateTime at tag 1, a zero value here is left out of the output.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
