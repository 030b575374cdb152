/*
 * Asks the server to level up equipment automatically for a list of slot ids, which are written
 * under tag 3.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.equip
{
    [Serializable, ProtoContract(Name="EquipAutoEquipmentLevelUpProtoBufRequest")]
    public class EquipAutoEquipmentLevelUpProtoBufRequest : IExtensible
    {
        private IExtension extensionObject;
        
        private readonly List<int> _slotId = new List<int>();
        /// <summary>
        /// Each slot id is a separate tagged varint. An empty list writes nothing at all, so it
        /// produces the same bytes as a request with no slot ids.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name="slotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> slotId
        {
            get { return this._slotId; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
