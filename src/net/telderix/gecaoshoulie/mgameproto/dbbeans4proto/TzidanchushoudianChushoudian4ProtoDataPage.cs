/*
 * Describes one page of Tzidanchushoudian records: the wrapped array message plus the total count,
 * page size and page number. Nothing here computes these numbers or checks them against each other
 * or against the array's item count. They are stored as given, so pageNo 3 with pageSize 20 and
 * totalCount 45 keeps exactly those values.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TzidanchushoudianChushoudian4ProtoDataPage")]
    public class TzidanchushoudianChushoudian4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TzidanchushoudianChushoudian4ProtoDataPage() {}

        private TzidanchushoudianChushoudian4ProtoArray _tzidanchushoudianChushoudianArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tzidanchushoudianChushoudianArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TzidanchushoudianChushoudian4ProtoArray tzidanchushoudianChushoudianArray
        {
            get { return _tzidanchushoudianChushoudianArray; }
            set { _tzidanchushoudianChushoudianArray = value; }
        }

        private int _totalCount;
        /// <summary>
        /// IsRequired makes protobuf-net write this count even when it is zero, unlike the optional
        /// fields elsewhere, which drop zero values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize;
        /// <summary>
        /// Always written, like totalCount. Under TwosComplement a negative value such as -1 still
        /// takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
