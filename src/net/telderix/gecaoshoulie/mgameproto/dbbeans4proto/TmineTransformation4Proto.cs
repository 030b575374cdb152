/*
 * Holds one resource transformation setting: an id, a per-use amount, the currency type and amount
 * charged, a crit multiplier and crit probability kept as text, a crit warehouse value, and the
 * shared creation, update and delete-flag fields. Only id is required; the others are optional and
 * are omitted while they equal their declared default. Field numbers jump from 1 to 9, so fields 2
 * to 8 are unused by this contract. If those fields are received, they go to the extension object
 * rather than to any property.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    // Message TmineTransformation4Proto
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TmineTransformation4Proto")]
    public class TmineTransformation4Proto : global::ProtoBuf.IExtensible {
        public TmineTransformation4Proto() {}
  
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id {
            get { return _id; }
            set { _id = value; }
        }
  
        private int _singleAnnengNumber;
        /// <summary>
        /// A zero is not written, and a missing field reads back as 0, so a reader sees zero and
        /// absent as the same value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"singleAnnengNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int singleAnnengNumber {
            get { return _singleAnnengNumber; }
            set { _singleAnnengNumber = value; }
        }
  
        private int _consumeCurrencyType;
        /// <summary>
        /// The currency type and the currency amount travel as two independent fields, and a
        /// message may set one without the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"consumeCurrencyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int consumeCurrencyType {
            get { return _consumeCurrencyType; }
            set { _consumeCurrencyType = value; }
        }
  
        private int _consumeCurrencyNumber;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"consumeCurrencyNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int consumeCurrencyNumber {
            get { return _consumeCurrencyNumber; }
            set { _consumeCurrencyNumber = value; }
        }
  
        /// <summary>
        /// Stored as a string, not a number, so any parsing into a multiplier happens outside this
        /// class. The field starts non-null, and a value equal to its default is not written.
        /// </summary>
        private string _critMultiple = string.Empty;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"critMultiple", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string critMultiple {
            get { return _critMultiple; }
            set { _critMultiple = value; }
        }
  
        private string _critProbability = string.Empty;
        /// <summary>
        /// Gets the same string treatment as critMultiple, under field 13. A setter given null
        /// stores null, and protobuf-net skips null strings on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"critProbability", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string critProbability {
            get { return _critProbability; }
            set { _critProbability = value; }
        }
  
        private int _critWarehouse;
        /// <summary>
        /// Optional like the other ints, so a zero here is never sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"critWarehouse", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int critWarehouse {
            get { return _critWarehouse; }
            set { _critWarehouse = value; }
        }
  
        private long _added_time_long;
        /// <summary>
        /// The tags for fields 189 to 191 need two bytes each, and these numbers match the ones on
        /// the mysterious mine record.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
  
        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
  
        private int _del_flag;
        /// <summary>
        /// Like the timestamps, a zero flag is omitted, so only non-zero flags appear on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Unknown fields, including any of the unused numbers 2 to 8, are held here and written
        /// back on re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
