/*
 * Bundles a list of guide triggers with two timestamp fields into one protobuf-net message, the
 * payload carried at tag 1 of TguideinfoGuidetrigger4ProtoDataPage. The list is created with the
 * object and exposed only through a getter, so callers add triggers to it rather than replacing
 * it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TguideinfoGuidetrigger4ProtoArray")]
    public class TguideinfoGuidetrigger4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TguideinfoGuidetrigger4ProtoArray() {}
        
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Readonly and never null: protobuf-net fills a get-only list by adding to it, so
        /// deserializing into an instance that already holds triggers appends rather than replaces.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TguideinfoGuidetrigger4Proto> _tguideinfoGuidetriggerItems = new global::System.Collections.Generic.List<TguideinfoGuidetrigger4Proto>();
        /// <summary>
        /// Each trigger is written as its own length-prefixed tag-2 entry, and an empty list writes
        /// nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"tguideinfoGuidetriggerItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TguideinfoGuidetrigger4Proto> tguideinfoGuidetriggerItems
        {
            get { return _tguideinfoGuidetriggerItems; }
        }
  
        private long _lastUpdatedTime;
        /// <summary>
        /// Independent of lastUpdateTime at tag 1; setting one leaves the other unchanged, and each
        /// is omitted while zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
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
