/*
 * Answers a break request with the resulting equipment record under tag 1 and the echoed request
 * under tag 199. The echo's equipId and equipSeq identify the item that was broken. Both fields
 * read back as null when absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.equip
{
    [Serializable, ProtoContract(Name="EquipBreakEquipmentProtoBufResponse")]
    public class EquipBreakEquipmentProtoBufResponse : IExtensible
    {
        private IExtension extensionObject;
        
        /// <summary>
        /// This is null if the reply omits tag 1, so callers must check it before using it to
        /// replace their copy of the item.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo _newEqupInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="newEqupInfo", DataFormat=DataFormat.Default)]
        [DefaultValue(null), global::System.Diagnostics.DebuggerNonUserCode]
        public net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo newEqupInfo {
            get { return this._newEqupInfo; }
            set { this._newEqupInfo = value; }
        }
        
        private EquipBreakEquipmentProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// The echoed request returns the equipId and equipSeq that were sent. It is null when the
        /// server sends no echo.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
        [DefaultValue(null), global::System.Diagnostics.DebuggerNonUserCode]
        public EquipBreakEquipmentProtoBufRequest orgReqObj {
            get { return this._orgReqObj; }
            set { this._orgReqObj = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
