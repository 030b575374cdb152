/*
 * Reports the outcome of automatic levelling: a list of EquipAutoLevelUpInfo entries, an int
 * hasBreakThroughNeeded, a list of consumed EquipmentInfo items, and the echoed request. The
 * echo's slot ids show which slots were asked for. Both lists are readonly and filled in the order
 * sent.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.equip
{
    [Serializable, ProtoContract(Name="EquipAutoEquipmentLevelUpProtoBufResponse")]
    public class EquipAutoEquipmentLevelUpProtoBufResponse : IExtensible
    {
        private IExtension extensionObject;
        
        private readonly List<net.telderix.gecaoshoulie.mgameproto.equip.EquipAutoLevelUpInfo> _equpInfo = new List<net.telderix.gecaoshoulie.mgameproto.equip.EquipAutoLevelUpInfo>();
        /// <summary>
        /// Each entry is a length-prefixed nested message under tag 2. Entries are appended to the
        /// existing list, so the list is empty, never null, when the reply has none.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name="equpInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.equip.EquipAutoLevelUpInfo> equpInfo
        {
            get { return this._equpInfo; }
        }
        
        private int _hasBreakThroughNeeded = default(int);
        /// <summary>
        /// This is an int, not a bool. Only zero is omitted on write, so any non-zero value arrives
        /// as sent, while zero means either unset or sent as zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="hasBreakThroughNeeded", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int)), global::System.Diagnostics.DebuggerNonUserCode]
        public int hasBreakThroughNeeded {
            get { return this._hasBreakThroughNeeded; }
            set { this._hasBreakThroughNeeded = value; }
        }
        
        private readonly List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo> _consumedItem = new List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo>();
        /// <summary>
        /// This list holds EquipmentInfo rather than the level-up entry type and uses its own tag.
        /// Like equpInfo, it is never null and keeps the order sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name="consumedItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo> consumedItem
        {
            get { return this._consumedItem; }
        }
        
        private EquipAutoEquipmentLevelUpProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// The echoed request carries the slot ids that were asked for. It is null when the server
        /// sends no echo.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
        [DefaultValue(null), global::System.Diagnostics.DebuggerNonUserCode]
        public EquipAutoEquipmentLevelUpProtoBufRequest orgReqObj {
            get { return this._orgReqObj; }
            set { this._orgReqObj = value; }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
