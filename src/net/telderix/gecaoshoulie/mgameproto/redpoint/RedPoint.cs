/*
 * Describes per-unit notification markers as protobuf-net messages. A container holds an update
 * timestamp and a list of per-unit entries, and each entry names a unit by id, a marker type and a
 * sequence of integers. Integer members use plain varint encoding and are left off the wire when
 * they are zero.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.redpoint
{
    [global::ProtoBuf.ProtoContract(Name = @"RedPointInfo")]
    [global::System.Serializable]
    public class RedPointInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 99 takes a two-byte tag (99 shifted left 3 gives 792). A value of 0 is not
        /// written, so a reader cannot tell zero from absent.
        /// </summary>
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Readonly and created with the object, so the list is never null and is filled with Add.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MechaRedPoint> _mechaRedPoint = new global::System.Collections.Generic.List<MechaRedPoint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"mechaRedPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MechaRedPoint> mechaRedPoint
        {
            get { return _mechaRedPoint; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    [global::ProtoBuf.ProtoContract(Name = @"MechaRedPoint")]
    [global::System.Serializable]
    public class MechaRedPoint : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Plain varint encoding: id 5 takes one byte and 300 takes two, while any negative value
        /// takes ten because it is sign-extended to 64 bits.
        /// </summary>
        private int _mechaId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mechaId
        {
            get { return _mechaId; }
            set { _mechaId = value; }
        }
        private int _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Repeated without packing, so each element carries its own tag byte 0x18 (3 shifted left
        /// 3): the list [1, 2] writes four bytes, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _resonantSeq = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name = @"resonantSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> resonantSeq
        {
            get { return _resonantSeq; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
