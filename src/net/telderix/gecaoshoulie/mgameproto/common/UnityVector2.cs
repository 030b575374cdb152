/*
 * Carries an x, y float pair as protobuf-net fields 1 and 2, and keeps unknown fields in a lazily
 * created extension object.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnityVector2")]
    public class UnityVector2 : global::ProtoBuf.IExtensible
    {
        public UnityVector2() {}

        private float _x = default(float);
        /// <summary>
        /// Each non-zero component is written as a 1-byte tag plus 4 fixed bytes, so (1.5, 0) takes
        /// 5 bytes because y equals its DefaultValue of 0 and is left out.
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

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
