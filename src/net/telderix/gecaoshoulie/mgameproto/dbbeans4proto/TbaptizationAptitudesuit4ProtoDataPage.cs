/*
 * Carries one page of TbaptizationAptitudesuit4Proto records: the array message plus a required
 * total count, page size and page number. It mirrors TbackpackItemparam4ProtoDataPage field for
 * field and tag for tag.
 */
using System;

using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TbaptizationAptitudesuit4ProtoDataPage")]
    public partial class TbaptizationAptitudesuit4ProtoDataPage : global::ProtoBuf.IExtensible {

        /// <summary>
        /// Null until assigned, even though tag 1 is required, so readers of a new instance need a
        /// null check before reaching the item list.
        /// </summary>
        private TbaptizationAptitudesuit4ProtoArray _tbaptizationAptitudesuitArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tbaptizationAptitudesuitArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TbaptizationAptitudesuit4ProtoArray tbaptizationAptitudesuitArray {
            get { return _tbaptizationAptitudesuitArray; }
            set { _tbaptizationAptitudesuitArray = value; }
        }

        /// <summary>
        /// Required, so it is written at 0 too. Nothing ties it to the list length: a page can hold
        /// 20 items while totalCount says 45.
        /// </summary>
        private int _totalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        /// <summary>
        /// pageSize and pageNo are plain required ints with no range check. A 0 or negative value
        /// encodes and decodes like any other, with a negative one taking 10 bytes as a
        /// twos-complement varint.
        /// </summary>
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
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
