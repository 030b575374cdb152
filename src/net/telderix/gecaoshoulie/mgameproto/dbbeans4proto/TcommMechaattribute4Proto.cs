/*
 * Holds one attribute record as a protobuf-net contract, with each property's ProtoMember number
 * fixing its place on the wire. Only attrId is required and always written. Every other member
 * carries a DefaultValue equal to its field's starting value, so protobuf-net leaves it out while
 * unchanged, and a reader that gets no such field keeps that same starting value. The numbered
 * tags, not the property names, must stay stable between sender and receiver.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommMechaattribute4Proto")]
    public partial class TcommMechaattribute4Proto : global::ProtoBuf.IExtensible {

        private int _attrId;

        /// <summary>
        /// Required, so the id is written even when it is 0: a one-byte key 8 ((1&lt;&lt;3)|0)
        /// followed by a one-byte value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"attrId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attrId {
            get { return _attrId; }
            set { _attrId = value; }
        }

        private string _attrName = string.Empty;

        /// <summary>
        /// String tags 2 to 4 use the length-delimited wire type. An empty string equals the
        /// DefaultValue, so it is skipped on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"attrName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attrName {
            get { return _attrName; }
            set { _attrName = value; }
        }

        private string _attrEnum = string.Empty;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attrEnum", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string attrEnum {
            get { return _attrEnum; }
            set { _attrEnum = value; }
        }

        private string _attrDesc = string.Empty;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attrDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attrDesc {
            get { return _attrDesc; }
            set { _attrDesc = value; }
        }


        /// <summary>
        /// TwosComplement is plain varint: a value of 1 takes one byte, but a negative value such
        /// as -1 is sign-extended to ten bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"visible", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int visible {
          get { return _visible; }
          set { _visible = value; }
        }


        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"sortOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sortOrder {
          get { return _sortOrder; }
          set { _sortOrder = value; }
        }
        

        /// <summary>
        /// Tags above 15 need a two-byte key. For example, 189 &lt;&lt; 3 = 1512 takes two varint
        /// bytes, and the same holds for 190 and 191.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long {
          get { return _added_time_long; }
          set { _added_time_long = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long {
          get { return _lastupdated_time_long; }
          set { _lastupdated_time_long = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag {
          get { return _del_flag; }
          set { _del_flag = value; }
        }

        /// <summary>
        /// These backing fields sit below their properties but still start at zero, matching the
        /// DefaultValue attributes above, so where they are declared changes nothing.
        /// </summary>
        private int _visible;

        private int _sortOrder;

        private long _added_time_long = default(long);

        private long _lastupdated_time_long = default(long);

        private int _del_flag;

        /// <summary>
        /// Filled by protobuf-net with fields whose tags this class does not declare, so they
        /// survive a round trip. It stays null until one arrives or a caller asks with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    
}
