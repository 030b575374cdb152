/*
 * Defines the protobuf-net contract for one invitation-code record: an id, three string fields and
 * the bookkeeping fields under tags 189 to 191. Only id is required. The other fields are skipped
 * on write when they hold their defaults and keep those defaults when absent on read. An extension
 * object carries fields under undeclared tags across a round trip.
 */
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::System.Serializable, ProtoContract(Name = @"TinvitationcodeInvitationcode4Proto")]
    public class TinvitationcodeInvitationcode4Proto : global::ProtoBuf.IExtensible
    {
        public TinvitationcodeInvitationcode4Proto() { }

        private int _id;
        /// <summary>
        /// Required, so id is written even when 0, using the same ZigZag encoding as the other int
        /// and long fields.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _conditionType = string.Empty;
        /// <summary>
        /// Unlike the invest-reward record, conditionType here is a string under tag 5, so the
        /// condition fields of the two records do not share a wire type.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"conditionType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string conditionType
        {
            get { return _conditionType; }
            set { _conditionType = value; }
        }
        private string _conditionTxt = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"conditionTxt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string conditionTxt
        {
            get { return _conditionTxt; }
            set { _conditionTxt = value; }
        }
        /// <summary>
        /// Each string starts as string.Empty to match its DefaultValue, so a missing field reads
        /// back as empty, not null.
        /// </summary>
        private string _itemReward = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemReward
        {
            get { return _itemReward; }
            set { _itemReward = value; }
        }
        private long _added_time_long = default(long);
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag = default(int);
        /// <summary>
        /// The default of 0 is never written, so only a nonzero del_flag appears on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Created lazily, and only when unknown tags are read or when a caller asks with
        /// createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
