/*
 * Three-int address of one position: the area, point and position ids in fields 1 to 3, the same
 * ids MineArea, MinePoint and MinePosition carry. MinePosition, MineMyInfo and MinePlayerInfo each
 * nest one. For example, an index of area 2, point 0, position 5 writes only fields 1 and 3,
 * because the 0 in field 2 equals its default.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.mine
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MineIndex")]
    public class MineIndex : global::ProtoBuf.IExtensible
    {
        public MineIndex() {}
        
        /// <summary>
        /// Each of the three ids is an int varint that defaults to 0, and a 0 is never written.
        /// </summary>
        private int _areaId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"areaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int areaId
        {
            get { return _areaId; }
            set { _areaId = value; }
        }

        private int _pointId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pointId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int pointId
        {
            get { return _pointId; }
            set { _pointId = value; }
        }

        /// <summary>
        /// Positive ids up to 127 take one value byte after a one-byte tag.
        /// </summary>
        private int _positionId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"positionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int positionId
        {
            get { return _positionId; }
            set { _positionId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
