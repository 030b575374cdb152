/*
 * Describes one npc record as a protobuf-net message: an integer id, four strings, an integer
 * type, two floats and the same three bookkeeping fields at 189 to 191 as the task type record.
 * Only npcId is required. Every other field is skipped on write when it equals its zero or empty
 * default, so a fresh instance costs little more than its id. The properties are plain
 * pass-throughs with no range or format checks. Fields this class does not know are kept in the
 * extension object through a read and written out again.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{     
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TbasetaskNpc4Proto")]
    public class TbasetaskNpc4Proto : global::ProtoBuf.IExtensible
    {
        public TbasetaskNpc4Proto() {}
        /// <summary>
        /// Required field 1 is always written, zero included. As a varint, an id of 300 takes two
        /// bytes and any negative id takes ten.
        /// </summary>
        private int _npcId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"npcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int npcId
        {
            get { return _npcId; }
            set { _npcId = value; }
        }
        private string _npcName = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"npcName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string npcName
        {
            get { return _npcName; }
            set { _npcName = value; }
        }
        /// <summary>
        /// Like the other strings here, this starts as "" to match its DefaultValue, so a missing
        /// field 3 reads back as empty, not null.
        /// </summary>
        private string _npcModel = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"npcModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string npcModel
        {
            get { return _npcModel; }
            set { _npcModel = value; }
        }
        /// <summary>
        /// An npcType of 0 equals the default and is never written, so a reader cannot tell 0 apart
        /// from an absent field.
        /// </summary>
        private int _npcType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"npcType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int npcType
        {
            get { return _npcType; }
            set { _npcType = value; }
        }
        /// <summary>
        /// Kept as a single string; this class neither splits nor checks anything in it.
        /// </summary>
        private string _npcCoordinate = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"npcCoordinate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string npcCoordinate
        {
            get { return _npcCoordinate; }
            set { _npcCoordinate = value; }
        }
        private string _npcPhoto = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"npcPhoto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string npcPhoto
        {
            get { return _npcPhoto; }
            set { _npcPhoto = value; }
        }
        /// <summary>
        /// FixedSize keeps each float at four bytes on the wire whatever its value. A value of 0
        /// matches the default and is left out.
        /// </summary>
        private float _shadowRadius;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"shadowRadius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float shadowRadius
        {
            get { return _shadowRadius; }
            set { _shadowRadius = value; }
        }
        private float _modelSize;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"modelSize", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        public float modelSize
        {
            get { return _modelSize; }
            set { _modelSize = value; }
        }
        /// <summary>
        /// These use the same field numbers, 189 to 191, as the task type record, and each needs a
        /// two-byte key.
        /// </summary>
        private long _added_time_long;
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag;
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Null until a read meets an unknown field or a caller asks with createIfMissing set to
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
