/*
 * Wraps a list of purchase-reward records and two timestamp fields so they travel as one protobuf
 * message, and ToperateactivityBuyreward4ProtoDataPage carries this wrapper. The records sit under
 * repeated tag 2 and the times under tags 1 and 8. The two times are separate fields, and nothing
 * here ties them together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [Serializable, ProtoContract(Name = @"ToperateactivityBuyreward4ProtoArray")]
    public class ToperateactivityBuyreward4ProtoArray : IExtensible {
        
        private long _lastUpdateTime;
        /// <summary>
        /// The list is readonly and created up front, so the getter never returns null. With no
        /// setter, protobuf-net adds decoded items into this same list, so reading into an object
        /// that already holds items appends to them.
        /// </summary>
        private readonly List<ToperateactivityBuyreward4Proto> _toperateactivityBuyrewardItems = new List<ToperateactivityBuyreward4Proto>();
        private long _lastUpdatedTime;
        private global::ProtoBuf.IExtension extensionObject;
        
        public ToperateactivityBuyreward4ProtoArray() {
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
        
        [ProtoMember(2, Name=@"toperateactivityBuyrewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ToperateactivityBuyreward4Proto> toperateactivityBuyrewardItems {
            get {
                return _toperateactivityBuyrewardItems;
            }
        }
        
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
