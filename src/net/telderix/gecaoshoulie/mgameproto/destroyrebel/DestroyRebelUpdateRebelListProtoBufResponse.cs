/*
 * Returns the refreshed rebel list as one nested DestroyRebelEnemyArray under tag 1, together with
 * the echoed request under tag 199. Both fields are optional object references and read back as
 * null when absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel
{
    [Serializable, ProtoContract(Name="DestroyRebelUpdateRebelListProtoBufResponse")]
    public class DestroyRebelUpdateRebelListProtoBufResponse : IExtensible
    {
        private IExtension extensionObject;
        
        /// <summary>
        /// This is null when the reply omits tag 1, which is a different case from an array that is
        /// present but lists no enemies.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.destroyrebel.DestroyRebelEnemyArray _destroyRebelEnemyArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="destroyRebelEnemyArray", DataFormat=DataFormat.Default)]
        [DefaultValue(null), global::System.Diagnostics.DebuggerNonUserCode]
        public net.telderix.gecaoshoulie.mgameproto.destroyrebel.DestroyRebelEnemyArray destroyRebelEnemyArray {
            get { return this._destroyRebelEnemyArray; }
            set { this._destroyRebelEnemyArray = value; }
        }
        
        private DestroyRebelUpdateRebelListProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// The echoed request has no fields, so a non-null echo is written as a zero-length nested
        /// message and reads back as a new empty object. Null versus non-null still shows whether
        /// an echo was sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
        [DefaultValue(null), global::System.Diagnostics.DebuggerNonUserCode]
        public DestroyRebelUpdateRebelListProtoBufRequest orgReqObj {
            get { return this._orgReqObj; }
            set { this._orgReqObj = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
