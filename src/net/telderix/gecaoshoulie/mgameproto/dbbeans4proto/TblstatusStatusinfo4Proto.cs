/*
 * Defines a protobuf-net message for one status entry: an integer id, three text fields, two
 * 64-bit time values and an integer flag. Fields the reader does not know are kept in an extension
 * object, so they survive a read and a re-write.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [ProtoContract(Name = "TblstatusStatusinfo4Proto")]
    [Serializable]
    public class TblstatusStatusinfo4Proto : IExtensible
    {
        public TblstatusStatusinfo4Proto() { }

        /// <summary>
        /// IsRequired makes protobuf-net write the id even when it is 0. TwosComplement is a plain
        /// varint, so a negative id takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id { get; set; }

        /// <summary>
        /// An empty string matches the DefaultValue, so it is not written. A missing field leaves
        /// the initial empty string, not null.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"statusName", DataFormat = DataFormat.Default)]
        public string statusName { get; set; } = string.Empty;

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"statusTitle", DataFormat = DataFormat.Default)]
        public string statusTitle { get; set; } = string.Empty;

        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"statusDesc", DataFormat = DataFormat.Default)]
        public string statusDesc { get; set; } = string.Empty;

        /// <summary>
        /// Tags 189 to 191 are above 15, so each key takes two bytes. A 0 here equals the
        /// DefaultValue and is omitted.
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
        /// Returns the lazily created store for unknown fields. With createIfMissing false it can
        /// be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
