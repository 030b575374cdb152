/*
 * Wraps a list of TaiAiparameter4Proto rows and two long stamp fields as one protobuf-net message,
 * writing each row as its own length-delimited entry under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [Serializable, ProtoContract(Name = @"TaiAiparameter4ProtoArray")]
    public class TaiAiparameter4ProtoArray : IExtensible {
        private long _lastUpdateTime = default(long);

        private long _lastUpdatedTime = default(long);

        private IExtension extensionObject;
        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net fills this same list on
        /// deserialize by adding items to it. Callers get the live list, and adding to it changes
        /// what is serialized next.
        /// </summary>
        private readonly List<TaiAiparameter4Proto> _taiAiparameterItems = new List<TaiAiparameter4Proto>();

        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        [ProtoMember(2, Name = @"taiAiparameterItems", DataFormat = DataFormat.Default)]
        public List<TaiAiparameter4Proto> taiAiparameterItems {
            get { return _taiAiparameterItems; }
        }

        /// <summary>
        /// Tag 8 is separate from lastUpdateTime at tag 1. Each is set and written on its own, and
        /// nothing here keeps the two in step.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
