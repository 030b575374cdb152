/*
 * Carries the client's request to leave a rebel fight. Its only payload is an optional
 * CommFightReport under tag 1, which protobuf-net writes only when it is not null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel
{
    [Serializable, ProtoContract(Name="DestroyRebelQuitFightProtoBufRequest")]
    public class DestroyRebelQuitFightProtoBufRequest : IExtensible
    {
        private IExtension extensionObject;
        
        private net.telderix.gecaoshoulie.mgameproto.common.CommFightReport _commFightReport = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="commFightReport", DataFormat=DataFormat.Default)]
        [DefaultValue(null), global::System.Diagnostics.DebuggerNonUserCode]
        public net.telderix.gecaoshoulie.mgameproto.common.CommFightReport commFightReport {
            get { return this._commFightReport; }
            set { this._commFightReport = value; }
        }
        
        /// <summary>
        /// Unknown tags read into this object are kept in extensionObject, so they survive a read
        /// and rewrite. The store is created on first use, and only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
