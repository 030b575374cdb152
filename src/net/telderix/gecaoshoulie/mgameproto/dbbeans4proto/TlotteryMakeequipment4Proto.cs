/*
 * Describes one crafting entry exchanged with the server: cost type and amount, first price,
 * produced item and count, make time, cd, return item, box ids, two repeated int lists, two long
 * timestamps and del_flag. Every scalar is optional with a default of 0, so protobuf-net leaves it
 * out when it is 0, and a missing field reads back as 0. As a result an explicit 0 and an absent
 * field look the same to the receiver. Repeated fields are read by adding to the readonly lists.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name = @"TlotteryMakeequipment4Proto")]
    public class TlotteryMakeequipment4Proto : IExtensible
    {
        private int _makeStyeId;
        private int _expendMoneyType = default(int);
        private int _expendMoneyNum1 = default(int);
        private int _firstPrice = default(int);
        private int _itemId = default(int);
        private int _itemNum = default(int);
        private int _makeTime = default(int);
        private int _cd = default(int);
        private int _returnId = default(int);
        private int _returnNum = default(int);
        private int _itemboxId = default(int);
        private int _returnTime = default(int);
        /// <summary>
        /// Created here and readonly, so it is never null. protobuf-net adds decoded elements to
        /// this instance instead of replacing it, so an object that is read into again keeps its
        /// earlier values unless it is cleared first.
        /// </summary>
        private readonly List<int> _reachTime = new List<int>();
        private int _itemboxId1 = default(int);
        private readonly List<int> _appointItemboxId = new List<int>();
        private long _added_time_long = default(long);
        private long _lastupdated_time_long = default(long);
        private int _del_flag = default(int);

        /// <summary>
        /// Keeps fields that this contract does not declare, so they survive a read-then-write
        /// round trip; it is created only when asked for with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// protobuf-net calls this parameterless constructor and then assigns each field it reads.
        /// Members that are absent keep their initializers: 0 or an empty list.
        /// </summary>
        public TlotteryMakeequipment4Proto()
        {
        }
        
        [ProtoMember(1, IsRequired = false, Name = @"makeStyeId", DataFormat = DataFormat.TwosComplement)]
        public int makeStyeId
        {
            get { return _makeStyeId; }
            set { _makeStyeId = value; }
        }
        /// <summary>
        /// A field key is (tag &lt;&lt; 3) | wire type, sent as a varint. For tag 10 that is 80,
        /// which fits in one byte. Tags from 16 upward need two bytes; tag 20 gives 160, which is
        /// more than 127.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"expendMoneyType", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int expendMoneyType
        {
            get { return _expendMoneyType; }
            set { _expendMoneyType = value; }
        }
        /// <summary>
        /// TwosComplement writes a plain varint: a small positive value such as 5 takes one byte,
        /// but any negative value takes ten.
        /// </summary>
        [ProtoMember(20, IsRequired = false, Name = @"expendMoneyNum1", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int expendMoneyNum1
        {
            get { return _expendMoneyNum1; }
            set { _expendMoneyNum1 = value; }
        }
        [ProtoMember(30, IsRequired = false, Name = @"firstPrice", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int firstPrice
        {
            get { return _firstPrice; }
            set { _firstPrice = value; }
        }
        [ProtoMember(40, IsRequired = false, Name = @"itemId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
        [ProtoMember(50, IsRequired = false, Name = @"itemNum", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemNum
        {
            get { return _itemNum; }
            set { _itemNum = value; }
        }
        [ProtoMember(60, IsRequired = false, Name = @"makeTime", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int makeTime
        {
            get { return _makeTime; }
            set { _makeTime = value; }
        }
        [ProtoMember(70, IsRequired = false, Name = @"cd", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cd
        {
            get { return _cd; }
            set { _cd = value; }
        }
        [ProtoMember(80, IsRequired = false, Name = @"returnId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int returnId
        {
            get { return _returnId; }
            set { _returnId = value; }
        }
        [ProtoMember(90, IsRequired = false, Name = @"returnNum", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int returnNum
        {
            get { return _returnNum; }
            set { _returnNum = value; }
        }
        [ProtoMember(100, IsRequired = false, Name = @"itemboxId", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemboxId
        {
            get { return _itemboxId; }
            set { _itemboxId = value; }
        }
        [ProtoMember(110, IsRequired = false, Name = @"returnTime", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int returnTime
        {
            get { return _returnTime; }
            set { _returnTime = value; }
        }
        /// <summary>
        /// Not packed, so each element gets its own tag-120 key. An empty list writes nothing and
        /// reads back as empty.
        /// </summary>
        [ProtoMember(120, Name = @"reachTime", DataFormat = DataFormat.TwosComplement)]
        public List<int> reachTime
        {
            get { return _reachTime; }
        }
        [ProtoMember(130, IsRequired = false, Name = @"itemboxId1", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemboxId1
        {
            get { return _itemboxId1; }
            set { _itemboxId1 = value; }
        }
        /// <summary>
        /// Same repeated encoding under tag 140. Elements keep their list order on the wire.
        /// </summary>
        [ProtoMember(140, Name = @"appointItemboxId", DataFormat = DataFormat.TwosComplement)]
        public List<int> appointItemboxId
        {
            get { return _appointItemboxId; }
        }
        /// <summary>
        /// The longs use the same varint encoding, and 0 is omitted when written.
        /// </summary>
        [ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        [ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        /// <summary>
        /// The default of 0 is never written, so only non-zero del_flag values appear in the
        /// stream.
        /// </summary>
        [ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
    }
}
