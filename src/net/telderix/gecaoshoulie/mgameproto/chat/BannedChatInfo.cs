/*
 * Holds chat ban status as a protobuf-net message with two 32-bit and two 64-bit values, all
 * optional varints. Fields are matched by tag, not by declaration order, so tags 3 and 4 appearing
 * before 1 and 2 here has no effect on the wire. Every member defaults to 0 and a zero value is
 * not sent, so the reader cannot tell a missing field from a zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.chat
{
    [global::System.Serializable, ProtoContract(Name = @"BannedChatInfo")]
    public class BannedChatInfo : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Changing any tag number here breaks decoding of data written with the old number,
        /// because only the tag is sent and not the name.
        /// </summary>
        private int _todayWorldChatCount = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"todayWorldChatCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int todayWorldChatCount
        {
            get { return _todayWorldChatCount; }
            set { _todayWorldChatCount = value; }
        }

        private int _dayStamp = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"dayStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dayStamp
        {
            get { return _dayStamp; }
            set { _dayStamp = value; }
        }

        /// <summary>
        /// 64-bit field under tag 1. Because DataFormat is TwosComplement rather than ZigZag, a
        /// negative value would be sent as a ten-byte varint.
        /// </summary>
        private long _bannedEndTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"bannedEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long bannedEndTime
        {
            get { return _bannedEndTime; }
            set { _bannedEndTime = value; }
        }

        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
