/*
 * Wraps one page of battlefield goods records with the total count, page size and page number, for
 * protobuf-net to read and write.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name=@"TresBattlegoods4ProtoDataPage")]
    public class TresBattlegoods4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// Null until set and optional on the wire, so a page received without an array keeps it
        /// null; check it before reading tresBattlegoodsItems.
        /// </summary>
        private TresBattlegoods4ProtoArray _tresBattlegoodsArray = null;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = @"tresBattlegoodsArray", DataFormat = DataFormat.Default)]
        public TresBattlegoods4ProtoArray tresBattlegoodsArray
        {
            get { return _tresBattlegoodsArray; }
            set { _tresBattlegoodsArray = value; }
        }

        /// <summary>
        /// The paging ints are required and always written, even as 0; this class never checks them
        /// against the array's item count.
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
        #region IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
}
