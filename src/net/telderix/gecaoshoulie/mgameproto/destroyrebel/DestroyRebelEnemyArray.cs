/*
 * Wraps a repeated list of DestroyRebelEnemyEntity on tag 1 so the whole list can travel as one
 * nested message, as in DestroyRebelPayForRefreshRebelProtoBufResponse.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel {
    /// <summary>
    /// The rebels currently on the map.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DestroyRebelEnemyArray")]
    public class DestroyRebelEnemyArray : global::ProtoBuf.IExtensible
    {
        public DestroyRebelEnemyArray() {}
        
        /// <summary>
        /// The list is read-only and filled in place, with entries appended in wire order. An empty
        /// list writes nothing, so an empty array and a missing tag read the same.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DestroyRebelEnemyEntity> _enemies = new global::System.Collections.Generic.List<DestroyRebelEnemyEntity>();
        [global::ProtoBuf.ProtoMember(1, Name=@"enemies", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DestroyRebelEnemyEntity> enemies
        {
            get { return _enemies; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
