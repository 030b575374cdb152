/*
 * Wraps one page of startup activity schedules for transfer. The schedule array goes in field 1 as
 * a nested length-delimited message. Total count, page size and page number follow as required
 * integers in fields 2, 3 and 4. The three integers are stored exactly as given, and nothing here
 * relates them to the array's item count.
 */
using System;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name = @"TwebadminStartupactivityschedule4ProtoDataPage")]
    public partial class TwebadminStartupactivityschedule4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until assigned. While it is null, field 1 is skipped entirely, and a reader of such
        /// bytes gets null rather than an empty array.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminStartupactivityschedule4ProtoArray _twebadminStartupactivityscheduleArray = null;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private global::ProtoBuf.IExtension extensionObject;
        public TwebadminStartupactivityschedule4ProtoDataPage() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [ProtoMember(1, IsRequired = false, Name = @"twebadminStartupactivityscheduleArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminStartupactivityschedule4ProtoArray twebadminStartupactivityscheduleArray
        {
            get { return _twebadminStartupactivityscheduleArray; }
            set { _twebadminStartupactivityscheduleArray = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        [ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        /// <summary>
        /// Always emitted. For example, pageNo 3 becomes key 0x20 followed by 0x03, two bytes in
        /// all.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
    }

}
