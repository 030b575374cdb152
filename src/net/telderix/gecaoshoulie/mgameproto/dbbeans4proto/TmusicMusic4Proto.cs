/*
 * Describes one background-music entry as a protobuf message through protobuf-net attributes: use
 * type, map names, track name, looping and starting volume. Tags and formats, not property names,
 * decide the wire layout. Tags 189 to 191 share their numbering with the skill sound record. Tags
 * 6 and 7 are not declared here, so a message carrying them keeps them in the extension object and
 * writes them back out.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmusicMusic4Proto")]
    public class TmusicMusic4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// id is required, so it is written even when 0, and it is encoded ZigZag. An id of 300
        /// becomes 600, a two-byte varint.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Every string here starts as "" to match its DefaultValue. Missing fields therefore
        /// decode as "", and empty strings cost no bytes.
        /// </summary>
        private string _useType = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"useType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string useType
        {
            get { return _useType; }
            set { _useType = value; }
        }

        private string _fightMapName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fightMapName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string fightMapName
        {
            get { return _fightMapName; }
            set { _fightMapName = value; }
        }

        private string _mapChineseName = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mapChineseName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mapChineseName
        {
            get { return _mapChineseName; }
            set { _mapChineseName = value; }
        }

        private string _musicName = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"musicName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string musicName
        {
            get { return _musicName; }
            set { _musicName = value; }
        }

        /// <summary>
        /// loopPlay is an int, not a bool. Whatever value the sender stored passes through
        /// unchanged, and 0 is omitted on the wire.
        /// </summary>
        private int _loopPlay;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"loopPlay", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int loopPlay
        {
            get { return _loopPlay; }
            set { _loopPlay = value; }
        }

        /// <summary>
        /// The volume takes four bytes whenever it is written. For example, 0.5 is stored exactly,
        /// while 0 is skipped as the default.
        /// </summary>
        private float _initialSoundVolume;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"initialSoundVolume", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float initialSoundVolume
        {
            get { return _initialSoundVolume; }
            set { _initialSoundVolume = value; }
        }

        private long _added_time_long;
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        /// <summary>
        /// As with the timestamps above, a 0 here is never written, so a decoded record cannot tell
        /// an explicit 0 from an absent field.
        /// </summary>
        private int _del_flag;
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
