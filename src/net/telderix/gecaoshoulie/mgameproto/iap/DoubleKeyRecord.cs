/*
 * Pairs a list of strings with a 64-bit number. protobuf-net writes members in ascending tag
 * order, so lastUpdatedTime (tag 1) goes on the wire before keys (tag 2), even though it is
 * declared later.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.iap
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DoubleKeyRecord")]
    public class DoubleKeyRecord : global::ProtoBuf.IExtensible
    {
        public DoubleKeyRecord() { }
        
        private readonly System.Collections.Generic.List<string> _keys = new System.Collections.Generic.List<string>();
        /// <summary>
        /// The list is read-only, so decoding adds entries to the existing instance, and merging
        /// into a reused object appends to the keys already there.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"keys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> keys
        {
            get { return _keys; }
        }
  
        private long _lastUpdatedTime;
        /// <summary>
        /// TwosComplement is a plain varint: 0 is left out because it equals the DefaultValue,
        /// small positive values take a few bytes, and any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
