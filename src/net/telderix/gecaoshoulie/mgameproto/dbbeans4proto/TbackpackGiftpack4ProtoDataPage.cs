/*
 * Carries one page of gift packs: the wrapped list plus total count, page size and page number.
 * All four are marked IsRequired, so protobuf-net writes them even when they are zero or default.
 */
using ProtoBuf;
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{  
    [global::ProtoBuf.ProtoContract()]
    [global::System.Serializable]
    public class TbackpackGiftpack4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has no initializer, so it is null on a new instance and after decoding a payload that
        /// lacks tag 1. Check it before reading its list.
        /// </summary>
        private TbackpackGiftpack4ProtoArray _tbackpackGiftpackArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tbackpackGiftpackArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TbackpackGiftpack4ProtoArray tbackpackGiftpackArray
        {
            get { return _tbackpackGiftpackArray; }
            set { _tbackpackGiftpackArray = value; }
        }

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

        /// <summary>
        /// Nothing here derives or checks the paging values. Whether numbering starts at 0 or 1,
        /// and whether pageNo and pageSize agree with totalCount, is left to whoever fills the
        /// page.
        /// </summary>
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
