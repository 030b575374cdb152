/*
 * Asks the server to unlock attribute rerolls for one equipment slot, given as a varint slotId
 * under tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.equip
{
    [Serializable, ProtoContract(Name="EquipEnableWashPropsProtoBufRequest")]
    public class EquipEnableWashPropsProtoBufRequest : IExtensible
    {
        private IExtension extensionObject;
        
        private int _slotId = default(int);
        /// <summary>
        /// A slotId of zero equals the default and is not written. The receiver still reads it back
        /// as zero, so a zero slot survives the round trip.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="slotId", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int)), global::System.Diagnostics.DebuggerNonUserCode]
        public int slotId {
            get { return this._slotId; }
            set { this._slotId = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
