/*
 * Answers a quit-fight request. It carries no result data of its own: its one field echoes the
 * request it answers, so the report that was sent can be read back from it.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel
{
    [Serializable, ProtoContract(Name="DestroyRebelQuitFightProtoBufResponse")]
    public class DestroyRebelQuitFightProtoBufResponse : IExtensible
    {
        private IExtension extensionObject;
        
        private DestroyRebelQuitFightProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// Tag 199 is the echo slot that every response here uses. A null value writes nothing and
        /// reads back as null, so handlers must allow for a reply without an echo.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
        [DefaultValue(null), global::System.Diagnostics.DebuggerNonUserCode]
        public DestroyRebelQuitFightProtoBufRequest orgReqObj {
            get { return this._orgReqObj; }
            set { this._orgReqObj = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
