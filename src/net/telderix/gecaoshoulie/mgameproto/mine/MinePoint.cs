/*
 * Point record that sits inside MineArea, holding an int id in field 1 and a list of MinePosition
 * entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.mine
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MinePoint")]
    public class MinePoint : global::ProtoBuf.IExtensible
    {
        public MinePoint() {}
        
        /// <summary>
        /// Together with an areaId and a positionId, this value forms a MineIndex. The value 0 is
        /// omitted on the wire.
        /// </summary>
        private int _pointId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pointId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int pointId
        {
            get { return _pointId; }
            set { _pointId = value; }
        }
        /// <summary>
        /// Readonly and never null; positions are added to the existing list instead of assigning a
        /// new one.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MinePosition> _minePosition = new global::System.Collections.Generic.List<MinePosition>();
        [global::ProtoBuf.ProtoMember(2, Name=@"minePosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MinePosition> minePosition
        {
            get { return _minePosition; }
        } 
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
