/*
 * Carries one page of skill animation length rows: the row array plus the total count, page size
 * and page number. All four members are required, so the integers are written even when zero and
 * appear explicitly in every encoded page. The array message is nested whole under field 1, so its
 * timestamps travel with the page.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblskillAnimationlength4ProtoDataPage")]
    public class TblskillAnimationlength4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This starts as null and stays null after reading a message that lacks field 1, so
        /// callers should handle a missing array.
        /// </summary>
        private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillAnimationlength4ProtoArray _tblskillAnimationlengthArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tblskillAnimationlengthArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillAnimationlength4ProtoArray tblskillAnimationlengthArray
        {
            get { return _tblskillAnimationlengthArray; }
            set { _tblskillAnimationlengthArray = value; }
        }
        /// <summary>
        /// The counts are plain ints written as varints: 0 to 127 takes one byte, and a negative
        /// value would take ten.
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
        /// This keeps undeclared fields read from a page so they are written back on
        /// reserialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
