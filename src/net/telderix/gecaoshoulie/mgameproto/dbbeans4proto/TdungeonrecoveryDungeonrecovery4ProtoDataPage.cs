/*
 * Carries one page of dungeon recovery rows: the row container plus the total count, page size and
 * page number. All four members are required, so protobuf-net writes each of them even when an int
 * is zero. The rows and their timestamps travel nested inside field 1.
 */
using ProtoBuf;
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, ProtoContract(Name = @"TdungeonrecoveryDungeonrecovery4ProtoDataPage")]
    public class TdungeonrecoveryDungeonrecovery4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// Starts null and is set only through the setter or by deserialization, which builds the
        /// container from field 1, so a freshly constructed page has no container until one is
        /// assigned.
        /// </summary>
        private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdungeonrecoveryDungeonrecovery4ProtoArray _tdungeonrecoveryDungeonrecoveryArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tdungeonrecoveryDungeonrecoveryArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdungeonrecoveryDungeonrecovery4ProtoArray tdungeonrecoveryDungeonrecoveryArray
        {
            get { return _tdungeonrecoveryDungeonrecoveryArray; }
            set { _tdungeonrecoveryDungeonrecoveryArray = value; }
        }

        /// <summary>
        /// Nothing in this class ties totalCount, pageSize or pageNo to the number of rows in the
        /// nested list; they are stored exactly as assigned.
        /// </summary>
        private int _totalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }

        /// <summary>
        /// Keeps the data of unknown field numbers across a read and a rewrite, the same as the
        /// other two classes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
