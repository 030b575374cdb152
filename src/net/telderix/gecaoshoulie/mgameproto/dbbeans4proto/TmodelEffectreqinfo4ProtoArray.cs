/*
 * Holds one batch of per-model animation effect records plus two timestamps, and is the payload a
 * page object carries. The item list is created together with the object and exposed only through
 * a getter, so callers add, remove or clear entries on that same list rather than replacing it.
 * Neither timestamp has any logic attached, and unknown tags met while reading are kept in the
 * extension object.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "TmodelEffectreqinfo4ProtoArray")]
    public class TmodelEffectreqinfo4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TmodelEffectreqinfo4ProtoArray() {}
        
        private long _lastUpdateTime = default(long);
        /// <summary>
        /// Readonly and allocated at construction, so the list is never null, even on an instance
        /// protobuf-net has just built through the parameterless constructor from an empty message.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TmodelEffectreqinfo4Proto> _tmodelEffectreqinfoItems = new global::System.Collections.Generic.List<TmodelEffectreqinfo4Proto>();
        /// <summary>
        /// Field 1 is written as a varint; because of the default-value attribute a value of 0 is
        /// left out of the output and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"tmodelEffectreqinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TmodelEffectreqinfo4Proto> tmodelEffectreqinfoItems
        {
            get { return _tmodelEffectreqinfoItems; }
        }
        
        /// <summary>
        /// Field 8 is a second timestamp kept apart from field 1; neither setter touches the other,
        /// so both must be set separately.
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
        /// Created lazily by protobuf-net when it meets a tag this contract does not declare, so
        /// those bytes are carried along and written back out on reserialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
