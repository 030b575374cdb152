/*
 * Defines a protobuf-net message for one chat emotion entry: an integer id, one text field, two
 * 64-bit time values and an integer flag. The id and trailing members use the same tags as the
 * status entry.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [ProtoContract(Name = "TchatChatemotion4Proto")]
    [Serializable]
    public class TchatChatemotion4Proto : IExtensible
    {
        public TchatChatemotion4Proto() { }

        /// <summary>
        /// Always written, even when 0, because IsRequired is set.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id { get; set; }

        /// <summary>
        /// Defaults to an empty string, which is not written. A missing field reads back as empty,
        /// not null.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"emotionIcon", DataFormat = DataFormat.Default)]
        public string emotionIcon { get; set; } = string.Empty;

        /// <summary>
        /// Tags 189 to 191 take two-byte keys. Zero values are skipped as defaults.
        /// </summary>
        [DefaultValue((long)0)]
        [ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = DataFormat.TwosComplement)]
        public long added_time_long { get; set; }

        [DefaultValue((long)0)]
        [ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
        public long lastupdated_time_long { get; set; }

        [DefaultValue(0)]
        [ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = DataFormat.TwosComplement)]
        public int del_flag { get; set; }

        private IExtension extensionObject;

        /// <summary>
        /// Returns the store for unknown fields, creating it only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
