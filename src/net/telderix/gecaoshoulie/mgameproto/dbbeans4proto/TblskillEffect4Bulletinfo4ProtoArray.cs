/*
 * Wraps a list of bullet-effect rows with two update-time values so they travel as one
 * protobuf-net message. Rows are nested messages under tag 2, each encoded as its own
 * length-prefixed block. The timestamps are optional varints that are skipped when zero.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

    [global::ProtoBuf.ProtoContract(Name = @"TblskillEffect4Bulletinfo4ProtoArray")]
    [global::System.Serializable]
    public class TblskillEffect4Bulletinfo4ProtoArray : global::ProtoBuf.IExtensible {
        private long _lastUpdateTime;

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        /// <summary>
        /// The list is created once and has no setter, so callers fill it in place and decoding
        /// appends into it; an empty list writes nothing for tag 2.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillEffect4Bulletinfo4Proto> _tblskillEffect4BulletinfoItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillEffect4Bulletinfo4Proto>();

        [global::ProtoBuf.ProtoMember(2, Name = @"tblskillEffect4BulletinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillEffect4Bulletinfo4Proto> tblskillEffect4BulletinfoItems {
            get { return _tblskillEffect4BulletinfoItems; }
        }

        /// <summary>
        /// Tag 8 holds a separate value from lastUpdateTime at tag 1, and no code here copies one
        /// into the other. Tags 3 to 7 are unused by this class, so any such fields received land
        /// in the extension object.
        /// </summary>
        private long _lastUpdatedTime;

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
