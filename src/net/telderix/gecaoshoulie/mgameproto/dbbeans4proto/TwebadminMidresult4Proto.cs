/*
 * Defines one stored result-table record as a protocol buffers message: a string at tag 2 plus the
 * added time, last-updated time and delete flag at tags 189 to 191. These use the same tags and
 * formats as the zone record. Lists of these records travel in the Midresult Array class, which
 * the Midresult DataPage class pairs with paging counts.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TwebadminMidresult4Proto")]
    public class TwebadminMidresult4Proto : global::ProtoBuf.IExtensible
    {
        public TwebadminMidresult4Proto() {}
        
        private string _tableName;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tableName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string tableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        /// <summary>
        /// Starts as the empty string, not null. DefaultValue("") tells protobuf-net to skip
        /// writing it while it is empty, so an absent tag 2 reads back as empty. A null value
        /// assigned here is also left off the wire.
        /// </summary>
        private string _tableSql = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tableSql", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string tableSql
        {
            get { return _tableSql; }
            set { _tableSql = value; }
        }

        private long _added_time_long = default(long);
        /// <summary>
        /// Tags above 15 cost a two-byte key. These three tags must stay the same as in the zone
        /// record, so code that handles both types reads matching fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
    
        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
    
        private int _del_flag = default(int);
        /// <summary>
        /// A plain int defaulting to 0, so only nonzero values are written. Nothing here limits
        /// which values it may hold.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Holds unread tags for round-tripping and is created on first request only when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021
