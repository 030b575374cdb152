/*
 * Groups gift-code records into one protobuf message with two timestamp fields, matching
 * ToperateactivityBuyreward4ProtoArray tag for tag. Records go under repeated tag 2, and tags 1
 * and 8 are independent longs, each left out of the output while it is 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [Serializable, ProtoContract(Name = @"ToperateactivityCodepack4ProtoArray")]
    public class ToperateactivityCodepack4ProtoArray : IExtensible {
        
        private long _lastUpdateTime;
        /// <summary>
        /// Created once and exposed without a setter, so deserializing fills this list in place.
        /// Reusing an instance for a second read appends the new items after the earlier ones
        /// instead of replacing them.
        /// </summary>
        private readonly List<ToperateactivityCodepack4Proto> _toperateactivityCodepackItems = new List<ToperateactivityCodepack4Proto>();
        private long _lastUpdatedTime;
        private global::ProtoBuf.IExtension extensionObject;
        
        public ToperateactivityCodepack4ProtoArray() {
        }
        
        global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);;
        }
        
        [ProtoMember(1, IsRequired=false, Name=@"lastUpdateTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastUpdateTime {
            get {
                return _lastUpdateTime;
            }
            set {
                _lastUpdateTime = value;
            }
        }
        
        [ProtoMember(2, Name=@"toperateactivityCodepackItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ToperateactivityCodepack4Proto> toperateactivityCodepackItems {
            get {
                return _toperateactivityCodepackItems;
            }
        }
        
        /// <summary>
        /// Tag 8 leaves tags 3 to 7 unused here, so a message that carries them has them stored in
        /// the extension object.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name=@"lastUpdatedTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastUpdatedTime {
            get {
                return _lastUpdatedTime;
            }
            set {
                _lastUpdatedTime = value;
            }
        }
    }
}
