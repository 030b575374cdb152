/*
 * Holds one record for the second boss model, with the same tag layout as the first: id under tag
 * 1, model name under tag 2, and times and deleted flag under tags 189 to 191. Optional members
 * whose value equals their DefaultValue are not written, and a fresh object reading a stream
 * without the tag keeps that starting value. Tags that match no member are kept in the extension
 * object across a read and a rewrite.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformBossbossmodel24Proto")]
    public class TtransformBossbossmodel24Proto : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Required, so written every time; even id 0 goes out as 0x08 0x00.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Starts empty rather than null; an empty name is not written, and a missing tag 2 leaves
        /// it empty.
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
        /// The key for tag 189 needs two varint bytes, 0xE8 0x0B, because 189 × 8 = 1512 exceeds
        /// 127; negative longs would take ten value bytes.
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
        /// Omitted when 0, so a reader cannot tell an unset time from an explicit 0.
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
        /// A flag of 0 is never written; 1 goes out as 0xF8 0x0B 0x01 under tag 191.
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
        /// Null until Extensible.GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
