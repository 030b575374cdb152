/*
 * Describes one game module as a protobuf-net contract: an int id and seven strings, followed by
 * the same timestamp and deletion fields used by the attribute record. Only id is required. Each
 * string starts as string.Empty with a matching DefaultValue, so unset strings are skipped when
 * written and come back empty when read. Tags 189 to 191 reuse the attribute record's numbers, but
 * the two contracts are separate messages and share no data. Unrecognised tags are kept in the
 * extension object.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommModuleinfo4Proto")]
    public partial class TcommModuleinfo4Proto : global::ProtoBuf.IExtensible {

        private int _id;

        /// <summary>
        /// Required, so an id of 0 is still sent, and a reader cannot tell from the field's
        /// presence whether it was ever set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id {
            get { return _id; }
            set { _id = value; }
        }

        private string _moduleName = string.Empty;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"moduleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string moduleName {
            get { return _moduleName; }
            set { _moduleName = value; }
        }

        private string _moduleType = string.Empty;

        /// <summary>
        /// moduleType is a plain string, and this class accepts any value without checking it.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"moduleType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string moduleType {
            get { return _moduleType; }
            set { _moduleType = value; }
        }

        private string _parentModuleName = string.Empty;

        /// <summary>
        /// Holds a name string, not an id, and nothing in this class checks it against any other
        /// record.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"parentModuleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string parentModuleName {
            get { return _parentModuleName; }
            set { _parentModuleName = value; }
        }

        private string _moduleTitle = string.Empty;

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"moduleTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string moduleTitle {
            get { return _moduleTitle; }
            set { _moduleTitle = value; }
        }

        private string _moduleDesc = string.Empty;

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"moduleDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string moduleDesc {
            get { return _moduleDesc; }
            set { _moduleDesc = value; }
        }

        private string _serverRtx = string.Empty;

        /// <summary>
        /// Tags 7 and 8 are ordinary strings. Like the others, assigning string.Empty looks the
        /// same on the wire as never assigning.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"serverRtx", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string serverRtx {
            get { return _serverRtx; }
            set { _serverRtx = value; }
        }

        private string _clientRtx = string.Empty;

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"clientRtx", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string clientRtx {
            get { return _clientRtx; }
            set { _clientRtx = value; }
        }

        private long _added_time_long = default(long);

        /// <summary>
        /// Timestamps are raw longs with no unit or conversion applied here. Any nonzero value is
        /// written as a varint under a two-byte key (189 &lt;&lt; 3 = 1512).
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long {
          get { return _added_time_long; }
          set { _added_time_long = value; }
        }

        private long _lastupdated_time_long = default(long);

        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long {
          get { return _lastupdated_time_long; }
          set { _lastupdated_time_long = value; }
        }

        private int _del_flag;

        /// <summary>
        /// del_flag is only stored; this class never filters or hides a record because of its
        /// value.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag {
          get { return _del_flag; }
          set { _del_flag = value; }
        }

        /// <summary>
        /// Created on demand to store unknown fields, so data from a sender with extra tags is
        /// written out again when this object is serialized.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    
}
