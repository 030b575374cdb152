/*
 * Defines one protobuf-net message of integer settings and bookkeeping values. The server's byte
 * stream is read into it, and it is written back into that stream. Each public property wraps a
 * private field, and the serializer matches properties by their field numbers, not their C# names,
 * so those numbers decide wire compatibility. Fields in incoming data that match no member are
 * kept in the extension object, so reading and then re-writing an instance does not lose them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable]
    [ProtoContract(Name = @"TroleadvancedForge4Proto")]
    public class TroleadvancedForge4Proto : IExtensible
    {
        /// <summary>
        /// protobuf-net needs this parameterless constructor to create the instance before it
        /// assigns members from the stream.
        /// </summary>
        public TroleadvancedForge4Proto() {}
        
        private int _id;
        /// <summary>
        /// IsRequired makes protobuf-net always write id, even when it is 0. Every other member
        /// here is optional.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Optional ints start at 0 and carry DefaultValue(0). protobuf-net therefore omits them
        /// when they are 0 and leaves 0 in place when the field is absent. For example, a record
        /// with only id = 7 set encodes to the two bytes 0x08 0x07.
        /// </summary>
        private int _forgeType = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"forgeType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int forgeType
        {
            get { return _forgeType; }
            set { _forgeType = value; }
        }
        private int _times = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"times", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int times
        {
            get { return _times; }
            set { _times = value; }
        }
        private int _currencyType = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"currencyType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int currencyType
        {
            get { return _currencyType; }
            set { _currencyType = value; }
        }
        private int _price = default(int);
        /// <summary>
        /// TwosComplement is a plain varint. A small positive price takes one or two bytes, but a
        /// negative value such as -1 is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"price", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int price
        {
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// The three multiple and rate pairs are independent fields numbered 6 to 11. This class
        /// does not link a multiple to its rate, and it does not check ranges or that the rates add
        /// up to anything.
        /// </summary>
        private int _multiple1 = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"multiple1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int multiple1
        {
            get { return _multiple1; }
            set { _multiple1 = value; }
        }
        private int _multipleRate1 = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"multipleRate1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int multipleRate1
        {
            get { return _multipleRate1; }
            set { _multipleRate1 = value; }
        }
        private int _multiple2 = default(int);
        [ProtoMember(8, IsRequired = false, Name = @"multiple2", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int multiple2
        {
            get { return _multiple2; }
            set { _multiple2 = value; }
        }
        private int _multipleRate2 = default(int);
        [ProtoMember(9, IsRequired = false, Name = @"multipleRate2", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int multipleRate2
        {
            get { return _multipleRate2; }
            set { _multipleRate2 = value; }
        }
        private int _multiple3 = default(int);
        [ProtoMember(10, IsRequired = false, Name = @"multiple3", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int multiple3
        {
            get { return _multiple3; }
            set { _multiple3 = value; }
        }
        private int _multipleRate3 = default(int);
        [ProtoMember(11, IsRequired = false, Name = @"multipleRate3", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int multipleRate3
        {
            get { return _multipleRate3; }
            set { _multipleRate3 = value; }
        }
        /// <summary>
        /// The field numbers jump to 189-191 for these members. Keys above 15 cost two bytes: 189
        /// &lt;&lt; 3 = 1512, which is a two-byte varint. Changing any number stops data written
        /// under the old number from being read into this member.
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
        /// Created on demand by GetExtensionObject. It stores fields that match no member so that
        /// serializing the object again writes them back out.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
