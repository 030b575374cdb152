/*
 * Wraps a world configuration array with the three integers that place it in a paged result. The
 * array reference and the counters are independent, and nothing here checks that the list length,
 * page size and total agree. Whoever fills the page must keep them consistent. Unknown incoming
 * fields are held in the extension object.
 */
using System;
using System.Collections.Concurrent;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name = @"TworldconfWorldconf4ProtoDataPage")]
    public class TworldconfWorldconf4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until assigned, since the constructor leaves it unset, so readers must handle a
        /// page that has no array.
        /// </summary>
        private TworldconfWorldconf4ProtoArray _tworldconfWorldconfArray;
        public TworldconfWorldconf4ProtoDataPage()
        {
        }

        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private  IExtension extensionObject;

        /// <summary>
        /// protobuf-net calls this to store or fetch fields it does not recognise, and creates the
        /// holder only when asked to.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tworldconfWorldconfArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TworldconfWorldconf4ProtoArray tworldconfWorldconfArray
        {
            get
            {
                return _tworldconfWorldconfArray;
            }
            set
            {
                _tworldconfWorldconfArray = value;
            }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get
            {
                return _totalCount;
            }
            set
            {
                _totalCount = value;
            }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get
            {
                return _pageSize;
            }
            set
            {
                _pageSize = value;
            }
        }

        /// <summary>
        /// Required, so pageNo 0 is still sent: field 4 with wire type 0 gives key (4 &lt;&lt; 3) =
        /// 0x20, followed by the value byte 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get
            {
                return _pageNo;
            }
            set
            {
                _pageNo = value;
            }
        }
    }
}
