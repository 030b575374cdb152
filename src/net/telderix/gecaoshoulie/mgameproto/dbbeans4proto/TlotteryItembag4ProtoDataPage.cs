/*
 * Holds one page of item-bag lottery records: a record array plus totalCount, pageSize and pageNo.
 * Those three are marked required, so protobuf-net always writes them, even when they are 0.
 * Fields in the stream that this contract does not declare go into the extension object and are
 * written back out.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name = @"TlotteryItembag4ProtoDataPage")]
    public class TlotteryItembag4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// Starts null because the constructor creates nothing, so check it before use.
        /// </summary>
        private TlotteryItembag4ProtoArray _tlotteryItembagArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;

        /// <summary>
        /// Created by Extensible.GetExtensionObject only when createIfMissing is true; until then
        /// it stays null.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        public TlotteryItembag4ProtoDataPage()
        {
        }
        
        [ProtoMember(1, IsRequired = false, Name = @"tlotteryItembagArray", DataFormat = DataFormat.Default)]
        public TlotteryItembag4ProtoArray tlotteryItembagArray
        {
            get { return _tlotteryItembagArray; }
            set { _tlotteryItembagArray = value; }
        }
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
