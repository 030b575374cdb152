/*
 * Holds one batch of showcase effect records plus two timestamps, and is the payload of the
 * showcase data-page type. The item list exists from construction and is reachable only through a
 * getter, so all changes go through that one list. The timestamps are independent values with no
 * logic, and unknown tags are kept by the extension object.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "TmodelEffectzhanshiinfo4ProtoArray")]
    public class TmodelEffectzhanshiinfo4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TmodelEffectzhanshiinfo4ProtoArray() {}
		
        private long _lastUpdateTime = default(long);
        /// <summary>
        /// Readonly and filled in by the initializer, so callers may iterate it without a null
        /// check, even on a freshly decoded instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TmodelEffectzhanshiinfo4Proto> _tmodelEffectzhanshiinfoItems = new global::System.Collections.Generic.List<TmodelEffectzhanshiinfo4Proto>();
        /// <summary>
        /// Tag 1; with the default-value attribute a 0 is skipped when writing, so an unset time
        /// and an explicit 0 decode the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"tmodelEffectzhanshiinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TmodelEffectzhanshiinfo4Proto> tmodelEffectzhanshiinfoItems
        {
            get { return _tmodelEffectzhanshiinfoItems; }
        }
		
        /// <summary>
        /// Tag 8 is unrelated to tag 1 on the wire; setting one leaves the other unchanged.
        /// </summary>
        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Filled only when decoding finds an undeclared tag, so most instances never allocate it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
