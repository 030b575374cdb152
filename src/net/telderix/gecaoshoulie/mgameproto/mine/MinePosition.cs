/*
 * Leaf of the area, point and position tree. It describes one slot through an id, two long stamps,
 * a produce count, a MinePlayerInfo, a MineIndex and an int flag. Scalars default to 0 and objects
 * to null, and protobuf-net writes only members that differ from those defaults. A position whose
 * minePlayerInfo is null therefore carries no field 4 at all.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.mine
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MinePosition")]
    public class MinePosition : global::ProtoBuf.IExtensible
    {
        public MinePosition() {}
        
        /// <summary>
        /// Matches the positionId of a MineIndex. The index also names the area and the point,
        /// while this class holds only the last of the three ids.
        /// </summary>
        private int _positionId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"positionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int positionId
        {
            get { return _positionId; }
            set { _positionId = value; }
        }

        /// <summary>
        /// A long, so stamps beyond the int range fit. A value of 0 is not written and reads back
        /// as 0.
        /// </summary>
        private long _occupyTime = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"occupyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long occupyTime
        {
            get { return _occupyTime; }
            set { _occupyTime = value; }
        }

        /// <summary>
        /// Int varint in field 3. A count of 300 goes out as one tag byte plus two value bytes,
        /// while 0 is left out entirely.
        /// </summary>
        private int _produceNum = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"produceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int produceNum
        {
            get { return _produceNum; }
            set { _produceNum = value; }
        }
        /// <summary>
        /// Null by default and then skipped. When set, the whole player record nests as a
        /// length-delimited sub-message of field 4.
        /// </summary>
        private MinePlayerInfo _minePlayerInfo = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"minePlayerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public MinePlayerInfo minePlayerInfo
        {
            get { return _minePlayerInfo; }
            set { _minePlayerInfo = value; }
        }
        /// <summary>
        /// Field 5 nests a MineIndex naming area, point and position. Unlike the other members
        /// here, its wire name starts with a capital letter.
        /// </summary>
        private MineIndex _MineIndex = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"MineIndex", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public MineIndex MineIndex
        {
            get { return _MineIndex; }
            set { _MineIndex = value; }
        }

        /// <summary>
        /// Second long stamp, encoded like occupyTime as a TwosComplement varint and omitted at 0.
        /// </summary>
        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        /// <summary>
        /// This is an int flag, not a bool, so protobuf-net sends whatever number is stored and
        /// leaves only 0 out.
        /// </summary>
        private int _isFighting = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isFighting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int isFighting
        {
            get { return _isFighting; }
            set { _isFighting = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
