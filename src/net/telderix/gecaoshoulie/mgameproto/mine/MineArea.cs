/*
 * Area record holding an int id in field 1 and a list of MinePoint, each of which holds
 * MinePosition entries. Together they form the area, point and position tree that MineIndex
 * addresses with its three ids.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.mine
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MineArea")]
    public class MineArea : global::ProtoBuf.IExtensible
    {
        public MineArea() {}
        
        /// <summary>
        /// The default is 0, and an area id of 0 is not written to the wire.
        /// </summary>
        private int _areaId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"areaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int areaId
        {
            get { return _areaId; }
            set { _areaId = value; }
        }
        /// <summary>
        /// Readonly, allocated with the object and never null. MinePoint entries are appended to
        /// it, and each pointId pairs with this areaId inside a MineIndex.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MinePoint> _minePoint = new global::System.Collections.Generic.List<MinePoint>();
        [global::ProtoBuf.ProtoMember(2, Name=@"minePoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MinePoint> minePoint
        {
            get { return _minePoint; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
