/*
 * Carries one TlotteryRecruitequipmentodds4ProtoArray together with totalCount, pageSize and
 * pageNo, in the same layout as the recruit page type. The array is optional and may be null after
 * decoding. The three paging ints are always written. The class stores these values without
 * validating them against each other or against the array's row count.
 */
using System;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlotteryRecruitequipmentodds4ProtoDataPage")]
    public class TlotteryRecruitequipmentodds4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TlotteryRecruitequipmentodds4ProtoDataPage() {}
        
        /// <summary>
        /// A null array is not written. A page read without tag 1 therefore keeps this property
        /// null, so check it before accessing the rows.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlotteryRecruitequipmentodds4ProtoArray _tlotteryRecruitequipmentoddsArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tlotteryRecruitequipmentoddsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlotteryRecruitequipmentodds4ProtoArray tlotteryRecruitequipmentoddsArray
        {
            get { return _tlotteryRecruitequipmentoddsArray; }
            set { _tlotteryRecruitequipmentoddsArray = value; }
        }
        /// <summary>
        /// Required, so a zero total is still written explicitly. pageSize and pageNo follow the
        /// same rule.
        /// </summary>
        private int _totalCount;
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
        /// <summary>
        /// Keeps undeclared fields so that re-serializing the page does not drop them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
