/*
 * Wraps a list of item records with two timestamp fields so many items travel as one protobuf-net
 * message. It mirrors the gift pack list wrapper field for field.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{  
    [global::ProtoBuf.ProtoContract()]
    [global::System.Serializable]
    public class TbackpackItem4ProtoArray : global::ProtoBuf.IExtensible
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
        /// Each item goes out as its own length-delimited entry under tag 2, in list order. The
        /// getter-only list is never null, and decoding into a used instance appends to it.
        /// </summary>
        private readonly List<TbackpackItem4Proto> _tbackpackItemItems = new List<TbackpackItem4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"tbackpackItemItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TbackpackItem4Proto> tbackpackItemItems
        {
            get { return _tbackpackItemItems; }
        }

        /// <summary>
        /// Tag 8 is independent of lastUpdateTime on tag 1. Both default to 0 and are omitted from
        /// the payload when 0.
        /// </summary>
        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
