/*
 * Carries one page of level records: an optional array wrapper plus the total count, page size and
 * page number. The three counts are required, so they are always written even when zero. The
 * wrapper is optional and starts null, so a page built without one omits field 1 and a reader then
 * gets null from tresLevelinfoArray and must check for it before reaching the items.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TresLevelinfo4ProtoDataPage")]
    public class TresLevelinfo4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null, unlike the lists inside TresLevelinfo4ProtoArray, which always exist;
        /// assigning an empty array still writes field 1 as a zero-length nested message.
        /// </summary>
        private TresLevelinfo4ProtoArray _tresLevelinfoArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private global::ProtoBuf.IExtension extensionObject;

        public TresLevelinfo4ProtoDataPage()
        {
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tresLevelinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TresLevelinfo4ProtoArray tresLevelinfoArray
        {
            get { return _tresLevelinfoArray; }
            set { _tresLevelinfoArray = value; }
        }

        /// <summary>
        /// Nothing in the class relates totalCount, pageSize and pageNo to each other or to the
        /// number of items held; each is stored and written exactly as set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
    }
}
