/*
 * Asks the server to break one piece of equipment, which is identified by an int equipId and a
 * 64-bit equipSeq.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.equip
{
    [Serializable, ProtoContract(Name="EquipBreakEquipmentProtoBufRequest")]
    public class EquipBreakEquipmentProtoBufRequest : IExtensible
    {
        private IExtension extensionObject;
        
        private int _equipId = default(int);
        private long _equipSeq = default(long);
        /// <summary>
        /// equipId is a varint, and a value of zero is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="equipId", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int)), global::System.Diagnostics.DebuggerNonUserCode]
        public int equipId {
            get { return this._equipId; }
            set { this._equipId = value; }
        }
        
        /// <summary>
        /// FixedSize writes equipSeq as exactly 8 bytes whenever it is not zero, so a peer reading
        /// tag 4 must expect the fixed 64-bit wire type. A zero value is omitted, like the other
        /// defaults.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="equipSeq", DataFormat=DataFormat.FixedSize)]
        [DefaultValue(default(long))]
        public long equipSeq {
            get { return this._equipSeq; }
            set { this._equipSeq = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
