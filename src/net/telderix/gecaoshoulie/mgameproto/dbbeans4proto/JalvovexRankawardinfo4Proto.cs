/*
 * Holds one ranking-reward entry as a protobuf-net message: a required id, the rank bounds rankup
 * and rankdown, a reward id, two long time stamps and a deletion flag. Each property wraps a
 * private field, and protobuf-net reads and writes that field through the tag in its ProtoMember
 * attribute. Fields this class does not declare are kept in an extension object, so they survive
 * when an entry is read and written again.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JalvovexRankawardinfo4Proto")]
    public class JalvovexRankawardinfo4Proto : global::ProtoBuf.IExtensible
    {
        public JalvovexRankawardinfo4Proto() {}
        
        private int _id;
        /// <summary>
        /// Required, so id is written even when it is 0. The other fields are optional and are
        /// skipped when they equal their DefaultValue of 0. A skipped field still reads back as 0,
        /// because each backing field starts at that value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _rankup = default(int);
        /// <summary>
        /// TwosComplement is plain varint encoding: small non-negative values take one or two
        /// bytes, while any negative int takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankup
        {
            get { return _rankup; }
            set { _rankup = value; }
        }
        private int _rankdown = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rankdown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankdown
        {
            get { return _rankdown; }
            set { _rankdown = value; }
        }
        private int _rewardid = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardid
        {
            get { return _rewardid; }
            set { _rewardid = value; }
        }
        private long _added_time_long = default(long);
        /// <summary>
        /// Tags 189 to 191 are above 15, so each of these three fields costs a two-byte key on the
        /// wire instead of one.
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
        /// A del_flag of 0 is the default, so an entry that is not flagged sends no bytes for this
        /// field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Extensible.GetExtensionObject creates this only when createIfMissing is true. It holds
        /// fields whose tags this class does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
