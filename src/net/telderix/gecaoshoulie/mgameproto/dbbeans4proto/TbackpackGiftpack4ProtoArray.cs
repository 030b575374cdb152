/*
 * Wraps a list of gift pack records with two timestamp fields so they travel as one protobuf-net
 * message. The list is filled through its getter, and unknown tags are kept in the extension
 * object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{  
    [global::ProtoBuf.ProtoContract()]
    [global::System.Serializable]
    public class TbackpackGiftpack4ProtoArray : global::ProtoBuf.IExtensible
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
        /// Each record is written as its own length-delimited sub-message under tag 2. The list is
        /// never null, and decoding into a used instance appends to it.
        /// </summary>
        private readonly List<TbackpackGiftpack4Proto> _tbackpackGiftpackItems = new List<TbackpackGiftpack4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"tbackpackGiftpackItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TbackpackGiftpack4Proto> tbackpackGiftpackItems
        {
            get { return _tbackpackGiftpackItems; }
        }

        /// <summary>
        /// This is a separate field from lastUpdateTime on tag 1, so setting one leaves the other
        /// unchanged. Either is left out of the payload when 0.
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
