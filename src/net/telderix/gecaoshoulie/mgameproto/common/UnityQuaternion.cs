/*
 * Carries the four components of a rotation as protobuf-net fields 1 to 4, each a float in fixed
 * 4-byte form, and nothing here normalizes or checks them.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnityQuaternion")]
    public class UnityQuaternion : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every component starts at 0, so a new instance holds (0,0,0,0) rather than the identity
        /// rotation (0,0,0,1), and callers must set w themselves.
        /// </summary>
        public UnityQuaternion() {}

        private float _x = default(float);
        /// <summary>
        /// FixedSize stores each float as 4 little-endian bytes after a 1-byte tag, so each field
        /// costs 5 bytes and four non-zero components come to 20, while a component equal to 0
        /// matches DefaultValue and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float x
        {
            get { return _x; }
            set { _x = value; }
        }

        private float _y = default(float);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float y
        {
            get { return _y; }
            set { _y = value; }
        }

        private float _z = default(float);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float z
        {
            get { return _z; }
            set { _z = value; }
        }

        private float _w = default(float);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"w", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float w
        {
            get { return _w; }
            set { _w = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
