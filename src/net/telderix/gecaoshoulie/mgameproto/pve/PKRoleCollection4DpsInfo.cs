/*
 * Protocol-buffer message pairing a zone id and a collection id, both zigzag varints, with a
 * repeated list of per-role statistics messages.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.pve;
namespace net.telderix.gecaoshoulie.mgameproto.pve {
    /// <summary>
    /// Damage statistics of one side of a fight: its zone and collection ids and one record per role.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PKRoleCollection4DpsInfo")]
    public class PKRoleCollection4DpsInfo : global::ProtoBuf.IExtensible
    {
        public PKRoleCollection4DpsInfo() {}
        
        private int _zoneId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int zoneId
        {
            get { return _zoneId; }
            set { _zoneId = value; }
        }
        /// <summary>
        /// Zero is the default for both ids, so a collection with id 0 writes neither field and
        /// reads back the same way as one whose ids were never set.
        /// </summary>
        private int _collectionId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"collectionId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int collectionId
        {
            get { return _collectionId; }
            set { _collectionId = value; }
        }
        /// <summary>
        /// The roles list is get-only and created with the message, so it is never null. Its order
        /// follows the order of the role messages on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PKRole4DpsInfo> _roles = new global::System.Collections.Generic.List<PKRole4DpsInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"roles", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PKRole4DpsInfo> roles
        {
            get { return _roles; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
