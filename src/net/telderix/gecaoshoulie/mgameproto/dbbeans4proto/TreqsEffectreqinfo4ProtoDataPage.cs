/*
 * Wraps one page of effect requirement records: the record array together with the total count,
 * page size and page number, all read and written by protobuf-net.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name=@"TreqsEffectreqinfo4ProtoDataPage")]
    public class TreqsEffectreqinfo4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// Starts null and is optional on the wire, so a page received without an array leaves this
        /// null; check it before reading its items.
        /// </summary>
        private TreqsEffectreqinfo4ProtoArray _treqsEffectreqinfoArray = null;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = @"treqsEffectreqinfoArray", DataFormat = DataFormat.Default)]
        public TreqsEffectreqinfo4ProtoArray treqsEffectreqinfoArray
        {
            get { return _treqsEffectreqinfoArray; }
            set { _treqsEffectreqinfoArray = value; }
        }

        /// <summary>
        /// The three paging ints are required, so they are written even when 0 and an empty page
        /// still reports them; nothing here checks that they agree with the array's item count.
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
