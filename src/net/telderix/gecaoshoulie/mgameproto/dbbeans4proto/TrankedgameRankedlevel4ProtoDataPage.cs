/*
 * Describes one page of ranked-level results: the wrapper holding the records, plus totalCount,
 * pageSize and pageNo, which are required on tags 2 to 4. The wrapper property is tag 1, and its
 * field stays null until one is assigned or read.
 */
using ProtoBuf;
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name = @"TrankedgameRankedlevel4ProtoDataPage")]
    public class TrankedgameRankedlevel4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// Null in a newly created page, so readers must check it before touching its items.
        /// </summary>
        private TrankedgameRankedlevel4ProtoArray _trankedgameRankedlevelArray;

        private int _totalCount;

        private int _pageSize;

        private int _pageNo;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [ProtoMember(1, IsRequired = false, Name = @"trankedgameRankedlevelArray", DataFormat = DataFormat.Default)]
        public TrankedgameRankedlevel4ProtoArray trankedgameRankedlevelArray
        {
            get
            {
                return this._trankedgameRankedlevelArray;
            }
            set
            {
                this._trankedgameRankedlevelArray = value;
            }
        }

        /// <summary>
        /// IsRequired makes protobuf-net always write this value, even 0, and fail the read if tag
        /// 2 is absent; pageSize and pageNo follow the same rule.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = DataFormat.TwosComplement)]
        public int totalCount
        {
            get
            {
                return this._totalCount;
            }
            set
            {
                this._totalCount = value;
            }
        }

        [ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = DataFormat.TwosComplement)]
        public int pageSize
        {
            get
            {
                return this._pageSize;
            }
            set
            {
                this._pageSize = value;
            }
        }

        [ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = DataFormat.TwosComplement)]
        public int pageNo
        {
            get
            {
                return this._pageNo;
            }
            set
            {
                this._pageNo = value;
            }
        }
    }
}
