/*
 * Pairs one array of bullet-effect rows with paging counts and sends them as a single protobuf-net
 * message. All four members are marked required, so the counts are written on every serialize even
 * when zero.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

    [global::ProtoBuf.ProtoContract(Name = @"TblskillEffect4Bulletinfo4ProtoDataPage")]
    [global::System.Serializable]
    public class TblskillEffect4Bulletinfo4ProtoDataPage : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Starts null and nothing here creates it, so a page must be given an array before its
        /// rows are read or added, or the access throws NullReferenceException.
        /// </summary>
        private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillEffect4Bulletinfo4ProtoArray _tblskillEffect4BulletinfoArray;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tblskillEffect4BulletinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillEffect4Bulletinfo4ProtoArray tblskillEffect4BulletinfoArray {
            get { return _tblskillEffect4BulletinfoArray; }
            set { _tblskillEffect4BulletinfoArray = value; }
        }

        /// <summary>
        /// The class does not check totalCount against pageSize and pageNo or against the number of
        /// rows in the array; any such rule is left to the code that fills the page.
        /// </summary>
        private int _totalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
