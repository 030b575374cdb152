/*
 * Carries one page of TmodelEffectreqdetail4Proto results. A nested array object holds the records
 * and timestamps, and required totalCount, pageSize and pageNo let the receiver locate the page,
 * for example page 2 of size 10 out of 25 rows.
 */
using System;using System.Collections;using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;




namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name=@"TmodelEffectreqdetail4ProtoDataPage")]
    public partial class TmodelEffectreqdetail4ProtoDataPage : IExtensible
    {
        private TmodelEffectreqdetail4ProtoArray _tmodelEffectreqdetailArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private IExtension extensionObject;
        /// <summary>
        /// Not created by default; while it is null, tag 1 is skipped on write, and a reader gets
        /// null rather than an empty array.
        /// </summary>
        [ProtoMember(1, Name=@"tmodelEffectreqdetailArray", DataFormat = DataFormat.Default)]
        public TmodelEffectreqdetail4ProtoArray tmodelEffectreqdetailArray
        {
          get { return _tmodelEffectreqdetailArray; }
          set { _tmodelEffectreqdetailArray = value; }
        }

        /// <summary>
        /// All three paging integers are required and are always written, including zeros, so an
        /// empty result still reports its count and page position.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
        public int totalCount
        {
          get { return _totalCount; }
          set { _totalCount = value; }
        }

        [ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = DataFormat.TwosComplement)]
        public int pageSize
        {
          get { return _pageSize; }
          set { _pageSize = value; }
        }

        [ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = DataFormat.TwosComplement)]
        public int pageNo
        {
          get { return _pageNo; }
          set { _pageNo = value; }
        }
        /// <summary>
        /// Exposes the unknown-field store to protobuf-net, creating it only on request.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
}
