/*
 * Defines one protobuf-net message describing a morion type: a required int key, three strings,
 * three ints, and the same 189-191 bookkeeping fields that the forge record uses. Each property
 * wraps a private field, and optional members are left out of the stream when they equal their
 * defaults. Incoming fields with unknown numbers are kept in the extension object, so a read
 * followed by a write passes them through.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable]
    [ProtoContract(Name = @"TroleadvancedMorion4Proto")]
    public class TroleadvancedMorion4Proto : IExtensible
    {
        /// <summary>
        /// Parameterless constructor that protobuf-net uses to create instances before it assigns
        /// members.
        /// </summary>
        public TroleadvancedMorion4Proto() {}
        
        private int _morionTypeId;
        /// <summary>
        /// morionTypeId is the only required member, so it is always written, even when its value
        /// is 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"morionTypeId", DataFormat = DataFormat.TwosComplement)]
        public int morionTypeId
        {
            get { return _morionTypeId; }
            set { _morionTypeId = value; }
        }
        /// <summary>
        /// String members start empty and carry a matching DefaultValue, so an empty value is not
        /// written and an absent field reads back empty rather than null. Strings are written
        /// length-prefixed in UTF-8, so a five-character ASCII value in field 2 costs one key byte,
        /// one length byte and five data bytes.
        /// </summary>
        private string _morionNameId = @"";
        [DefaultValue(@"")]
        [ProtoMember(2, IsRequired = false, Name = @"morionNameId", DataFormat = DataFormat.Default)]
        public string morionNameId
        {
            get { return _morionNameId; }
            set { _morionNameId = value; }
        }
        private string _morionName = @"";
        [DefaultValue(@"")]
        [ProtoMember(3, IsRequired = false, Name = @"morionName", DataFormat = DataFormat.Default)]
        public string morionName
        {
            get { return _morionName; }
            set { _morionName = value; }
        }
        private string _morionIcon = @"";
        [DefaultValue(@"")]
        [ProtoMember(4, IsRequired = false, Name = @"morionIcon", DataFormat = DataFormat.Default)]
        public string morionIcon
        {
            get { return _morionIcon; }
            set { _morionIcon = value; }
        }
        private int _currencyType = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"currencyType", DataFormat = DataFormat.TwosComplement)]
        public int currencyType
        {
            get { return _currencyType; }
            set { _currencyType = value; }
        }
        private int _currencyInitialValue = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"currencyInitialValue", DataFormat = DataFormat.TwosComplement)]
        public int currencyInitialValue
        {
            get { return _currencyInitialValue; }
            set { _currencyInitialValue = value; }
        }
        /// <summary>
        /// currencyInitialValue and initialValueWeight have no range checks here. A weight of 0
        /// looks the same on the wire as a weight that was never set, because both are omitted.
        /// </summary>
        private int _initialValueWeight = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"initialValueWeight", DataFormat = DataFormat.TwosComplement)]
        public int initialValueWeight
        {
            get { return _initialValueWeight; }
            set { _initialValueWeight = value; }
        }
        /// <summary>
        /// These field numbers exceed 15, so each key takes two bytes. Their numbers match the
        /// forge record's, and changing them stops older data from reading into these members.
        /// </summary>
        private long _added_time_long = default(long);
        [DefaultValue(default(long))]
        [ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = DataFormat.TwosComplement)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long = default(long);
        [DefaultValue(default(long))]
        [ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        private int _del_flag = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Created on demand by GetExtensionObject, this holds fields that match no member so they
        /// are written back out when the object is serialized again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
