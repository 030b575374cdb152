/*
 * Returns the MechaEquipSlotInfo for the slot after the unlock, together with the echoed request
 * that carries the slotId that was asked for. Both fields are optional and read back as null when
 * absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.equip
{
    [Serializable, ProtoContract(Name="EquipEnableWashPropsProtoBufResponse")]
    public class EquipEnableWashPropsProtoBufResponse : IExtensible
    {
        private IExtension extensionObject;
        
        /// <summary>
        /// This is null when tag 1 is absent, so reading it without a null check fails on such a
        /// reply.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.equip.MechaEquipSlotInfo _mechaEquipSlotInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="mechaEquipSlotInfo", DataFormat=DataFormat.Default)]
        [DefaultValue(null), global::System.Diagnostics.DebuggerNonUserCode]
        public net.telderix.gecaoshoulie.mgameproto.equip.MechaEquipSlotInfo mechaEquipSlotInfo {
            get { return this._mechaEquipSlotInfo; }
            set { this._mechaEquipSlotInfo = value; }
        }
        
        private EquipEnableWashPropsProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// The echoed request gives back the slotId sent in the request. It is null when the server
        /// sends no echo, and in that case the slot can only be taken from the returned slot info.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
        [DefaultValue(null), global::System.Diagnostics.DebuggerNonUserCode]
        public EquipEnableWashPropsProtoBufRequest orgReqObj {
            get { return this._orgReqObj; }
            set { this._orgReqObj = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
