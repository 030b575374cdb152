/*
 * Holds global state for the rebel-destroying event: the last base id, a list of force entities
 * and a last-updated timestamp. Each DestroyRebelForceEntity in the next file describes one force,
 * and lastForces gathers them under this one record.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DestroyRebelGlobalInfo")]
    public class DestroyRebelGlobalInfo : global::ProtoBuf.IExtensible
    {
        public DestroyRebelGlobalInfo() {}

        private int _lastBaseId;
        /// <summary>
        /// Tag 2 with default 0, so a base id of 0 is omitted and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lastBaseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int lastBaseId
        {
            get { return _lastBaseId; }
            set { _lastBaseId = value; }
        }
        /// <summary>
        /// Readonly and created with the object; entries are added in place, and the list is never
        /// null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DestroyRebelForceEntity> _lastForces = new global::System.Collections.Generic.List<DestroyRebelForceEntity>();
        [global::ProtoBuf.ProtoMember(3, Name = @"lastForces", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DestroyRebelForceEntity> lastForces
        {
            get { return _lastForces; }
        }

        private long _lastUpdatedTime;
        /// <summary>
        /// Tag 99 needs a two-byte key (99&lt;&lt;3 = 792), and a long under TwosComplement takes
        /// up to ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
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
