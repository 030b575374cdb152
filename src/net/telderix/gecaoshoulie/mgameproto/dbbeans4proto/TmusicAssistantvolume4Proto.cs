/*
 * Holds one skill sound-effect record and maps it onto protobuf fields through protobuf-net
 * attributes, so the library reads and writes each property by its tag number rather than by its
 * name. Only tag numbers and data formats matter on the wire. Renaming a property is harmless, but
 * changing a number or a format breaks compatibility with data already encoded. Unknown tags met
 * while reading are kept by the extension object and written back out on output.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmusicAssistantvolume4Proto")]
    public class TmusicAssistantvolume4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// id is required, so protobuf-net writes it even when it is 0. ZigZag encoding keeps small
        /// negatives short: -1 becomes 1 and 1 becomes 2, one byte each.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _skillId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }

        /// <summary>
        /// Starting at "" matches the DefaultValue, so an absent field reads back as "" rather than
        /// null, and an empty string is never written.
        /// </summary>
        private string _skillName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skillName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skillName
        {
            get { return _skillName; }
            set { _skillName = value; }
        }

        private string _skillRemarks = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"skillRemarks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skillRemarks
        {
            get { return _skillRemarks; }
            set { _skillRemarks = value; }
        }

        private string _skillMisic = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skillMisic", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skillMisic
        {
            get { return _skillMisic; }
            set { _skillMisic = value; }
        }

        /// <summary>
        /// FixedSize stores the float as four bytes whatever its value. A volume of exactly 0
        /// equals the default and is omitted, which reads back as 0 anyway.
        /// </summary>
        private float _skillMisicVolume;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"skillMisicVolume", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float skillMisicVolume
        {
            get { return _skillMisicVolume; }
            set { _skillMisicVolume = value; }
        }

        /// <summary>
        /// Tags 189 to 191 need a two-byte key on the wire, unlike tags 1 to 15. The music record
        /// uses the same three numbers.
        /// </summary>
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

        private int _del_flag;
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Holds fields from tags this class does not declare. It stays null until protobuf-net
        /// calls with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
