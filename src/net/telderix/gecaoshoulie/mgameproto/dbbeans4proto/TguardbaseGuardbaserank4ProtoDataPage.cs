/*
 * Pages ranking rows: one TguardbaseGuardbaserank4ProtoArray under tag 1, plus totalCount,
 * pageSize and pageNo under tags 2 to 4. All four are marked required, so protobuf-net writes them
 * even when they are zero.
 */
using System;
using System.Security;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TguardbaseGuardbaserank4ProtoDataPage")]
    public class TguardbaseGuardbaserank4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TguardbaseGuardbaserank4ProtoArray _tguardbaseGuardbaserankArray;
        /// <summary>
        /// The array's own lastUpdateTime and lastUpdatedTime travel inside this nested
        /// length-prefixed message, not as separate fields of the page.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tguardbaseGuardbaserankArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TguardbaseGuardbaserank4ProtoArray tguardbaseGuardbaserankArray
        {
            get { return _tguardbaseGuardbaserankArray; }
            set { _tguardbaseGuardbaserankArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// The three paging integers are set independently, and nothing here checks that pageNo and
        /// pageSize fit within totalCount, so a reader must not assume they agree.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Keeps tags not declared here so they are written back when the page is serialized again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
