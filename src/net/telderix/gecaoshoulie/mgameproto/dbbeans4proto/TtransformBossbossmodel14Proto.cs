/*
 * Holds one boss model record that protobuf-net reads and writes by tag number: id under tag 1,
 * model name under tag 2, and the added time, last-updated time and deleted flag under tags 189 to
 * 191. Each optional member's DefaultValue matches its starting value, so protobuf-net leaves it
 * off the wire when it equals that value, and a fresh object reading a stream without the tag
 * keeps that value. Tags that match no member are kept in the extension object so they survive a
 * read and a rewrite.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformBossbossmodel14Proto")]
    public class TtransformBossbossmodel14Proto : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Marked required, so it is written on every serialize even when 0; id 0 still costs the
        /// two bytes 0x08 0x00.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// An empty name equals the DefaultValue and is not written, so a missing tag 2 and an
        /// empty name read back the same.
        /// </summary>
        private string _modelName = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"modelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string modelName
        {
            get { return _modelName; }
            set { _modelName = value; }
        }

        private string _localTransform = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"localTransform", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string localTransform
        {
            get { return _localTransform; }
            set { _localTransform = value; }
        }

        /// <summary>
        /// Tag 189 is above 15, so its key takes two bytes (189 × 8 = 1512, sent as 0xE8 0x0B);
        /// TwosComplement writes a plain varint, so a negative time would take ten bytes.
        /// </summary>
        private long _added_time_long;
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        /// <summary>
        /// A value of 0 matches the DefaultValue and is skipped on write, so tag 190 reads back as
        /// 0 when absent.
        /// </summary>
        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        /// <summary>
        /// Only nonzero flags reach the wire; a flag of 1 costs three bytes, the key 0xF8 0x0B and
        /// the value 0x01.
        /// </summary>
        private int _del_flag;
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Created by Extensible.GetExtensionObject only when createIfMissing is true; until then
        /// it stays null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
