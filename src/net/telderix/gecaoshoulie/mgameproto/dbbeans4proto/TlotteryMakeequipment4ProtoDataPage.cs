/*
 * Pairs a crafting-entry array with paging values sent by the server. totalCount, pageSize and
 * pageNo are required, so protobuf-net always writes them, 0 included. Nothing here checks them
 * against one another or against the array's length. For example, totalCount 45 with pageSize 20
 * is stored unchanged beside any pageNo.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name = @"TlotteryMakeequipment4ProtoDataPage")]
    public class TlotteryMakeequipment4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// Stays null until it is assigned, because the constructor creates nothing.
        /// </summary>
        private TlotteryMakeequipment4ProtoArray _tlotteryMakeequipmentArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;

        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject. It holds fields not declared here so
        /// they are written back out.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        public TlotteryMakeequipment4ProtoDataPage()
        {
        }
        
        [ProtoMember(1, IsRequired = false, Name = @"tlotteryMakeequipmentArray", DataFormat = DataFormat.Default)]
        public TlotteryMakeequipment4ProtoArray tlotteryMakeequipmentArray
        {
            get { return _tlotteryMakeequipmentArray; }
            set { _tlotteryMakeequipmentArray = value; }
        }
        /// <summary>
        /// Required: written even when 0, so the receiver always gets a value.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        [ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        [ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
    }
}
