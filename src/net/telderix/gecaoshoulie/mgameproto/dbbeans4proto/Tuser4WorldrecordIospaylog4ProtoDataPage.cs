/*
 * Wraps one page of receipt log records, together with the paging numbers, in a single protobuf
 * message. The records are nested as a whole array message under tag 1. All four fields are
 * required, so every page that is written carries its counts, even when they are zero.
 */
using System;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
        [Serializable, ProtoContract(Name=@"Tuser4WorldrecordIospaylog4ProtoDataPage")]
        public class Tuser4WorldrecordIospaylog4ProtoDataPage : IExtensible
        {
                /// <summary>
                /// Starts as null, and nothing in this class creates it, so callers assign an array
                /// before filling or writing the page.
                /// </summary>
                private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordIospaylog4ProtoArray _tuser4WorldrecordIospaylogArray;
                [ProtoMember(1, IsRequired = true, Name=@"tuser4WorldrecordIospaylogArray", DataFormat = DataFormat.Default)]
                public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordIospaylog4ProtoArray tuser4WorldrecordIospaylogArray
                {
                    get { return _tuser4WorldrecordIospaylogArray; }
                    set { _tuser4WorldrecordIospaylogArray = value; }
                }
                /// <summary>
                /// No page count is worked out here; the caller computes it. For example, 45
                /// records at a pageSize of 20 span three pages, and the last page holds 5 records.
                /// </summary>
                private int _totalCount;
                [ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
                public int totalCount
                {
                    get { return _totalCount; }
                    set { _totalCount = value; }
                }
                private int _pageSize;
                [ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = DataFormat.TwosComplement)]
                public int pageSize
                {
                    get { return _pageSize; }
                    set { _pageSize = value; }
                }
                private int _pageNo;
                [ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = DataFormat.TwosComplement)]
                public int pageNo
                {
                    get { return _pageNo; }
                    set { _pageNo = value; }
                }
                private IExtension extensionObject;
                IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
}
