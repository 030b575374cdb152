/*
 * Holds one bullet-effect row as a protobuf-net message. Scalar fields carry the id, asset and
 * node names and flags, and five repeated int fields carry per-bullet values. protobuf-net reads
 * the ProtoMember attributes, so the numeric tags, not the property names, define the wire format
 * and must stay fixed for stored data to read back. Optional fields equal to their declared
 * default are not written, and absent fields keep their initializer values on read. Fields the
 * class does not declare are kept in the extension object, so decoding and re-encoding keeps them.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

    [global::ProtoBuf.ProtoContract(Name = @"TblskillEffect4Bulletinfo4Proto")]
    [global::System.Serializable]
    public class TblskillEffect4Bulletinfo4Proto : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Tag 1 is marked required, so it is written on every serialize even when zero;
        /// TwosComplement encodes it as a varint, so a negative id takes ten bytes on the wire.
        /// </summary>
        private int _id;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Strings start empty rather than null, so a message that omits tag 2 reads back as an
        /// empty string; an empty value equals the DefaultValue and is left off the wire.
        /// </summary>
        private string _effectAssetName = string.Empty;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"effectAssetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string effectAssetName {
            get { return _effectAssetName; }
            set { _effectAssetName = value; }
        }

        private string _bulletPathIntrans = "";

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"bulletPathIntrans", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bulletPathIntrans {
            get { return _bulletPathIntrans; }
            set { _bulletPathIntrans = value; }
        }

        private string _bulletNodeName = "";

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"bulletNodeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bulletNodeName {
            get { return _bulletNodeName; }
            set { _bulletNodeName = value; }
        }

        /// <summary>
        /// The repeated int fields are read-only lists created once. protobuf-net adds decoded
        /// elements to the existing list, so decoding into an object that already holds items
        /// appends to them. They are not packed, so each element is written with its own tag.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _bulletPosXList = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(5, Name = @"bulletPosXList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> bulletPosXList {
            get { return _bulletPosXList; }
        }

        private readonly global::System.Collections.Generic.List<int> _bulletPosZList = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(6, Name = @"bulletPosZList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> bulletPosZList {
            get { return _bulletPosZList; }
        }

        /// <summary>
        /// Written only when nonzero; the class treats it as a plain int and does not limit it to 0
        /// or 1.
        /// </summary>
        private int _isFollowModel;

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"isFollowModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isFollowModel {
            get { return _isFollowModel; }
            set { _isFollowModel = value; }
        }

        private readonly global::System.Collections.Generic.List<int> _bulletForwardXList = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(8, Name = @"bulletForwardXList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> bulletForwardXList {
            get { return _bulletForwardXList; }
        }

        private readonly global::System.Collections.Generic.List<int> _bulletForwardZList = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(9, Name = @"bulletForwardZList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> bulletForwardZList {
            get { return _bulletForwardZList; }
        }

        /// <summary>
        /// Nothing ties this list's length to the position and forward lists, so code pairing them
        /// by index must check each count.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _activeinhierarchies = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(10, Name = @"activeinhierarchies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> activeinhierarchies {
            get { return _activeinhierarchies; }
        }

        /// <summary>
        /// Tags 189 to 191 are above 15, so each takes a two-byte key on the wire; like the other
        /// optional numbers, a zero value is not written.
        /// </summary>
        private long _added_time_long;

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        private long _lastupdated_time_long;

        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        private int _del_flag;

        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Holds wire fields whose tags this class does not declare; GetExtensionObject creates it
        /// lazily only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
