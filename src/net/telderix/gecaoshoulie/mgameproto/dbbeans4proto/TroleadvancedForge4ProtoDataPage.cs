/*
 * Carries one page of forge records plus its paging numbers as a protobuf-net message. The nested
 * array holds the items, while totalCount, pageSize and pageNo place the page within the full
 * result. Only the three paging ints are always written.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable]
    [ProtoContract(Name = @"TroleadvancedForge4ProtoDataPage")]
    public class TroleadvancedForge4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// This starts null and stays null when field 1 is absent, so callers must check it before
        /// they reach the item list inside.
        /// </summary>
        private TroleadvancedForge4ProtoArray _troleadvancedForgeArray = null;
        [ProtoMember(1, IsRequired = false, Name = @"troleadvancedForgeArray", DataFormat = DataFormat.Default)]
        public TroleadvancedForge4ProtoArray troleadvancedForgeArray
        {
            get { return _troleadvancedForgeArray; }
            set { _troleadvancedForgeArray = value; }
        }
        /// <summary>
        /// The paging ints are IsRequired, so they are written even when 0. Nothing here checks
        /// that pageSize is positive or that pageNo falls within totalCount.
        /// </summary>
        private int _totalCount;
        [ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize;
        [ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageNo;
        [ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
