/*
 * Carries one page of records: the nested array plus the three numbers that describe the page.
 * Every field is marked required, and nothing in the class checks that totalCount, pageSize and
 * pageNo agree with the number of items held.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [Serializable()]
    [ProtoContract(Name="TequipBaptizetype4ProtoDataPage")]
    public class TequipBaptizetype4ProtoDataPage : IExtensible
    {
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipBaptizetype4ProtoArray _tequipBaptizetypeArray;
        /// <summary>
        /// Marked IsRequired = true, so the nested array is written whenever it is set, even if its
        /// item list is empty.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name="tequipBaptizetypeArray", DataFormat = DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipBaptizetype4ProtoArray tequipBaptizetypeArray
        {
            get { return _tequipBaptizetypeArray; }
            set { _tequipBaptizetypeArray = value; }
        }

        private int _totalCount;
        /// <summary>
        /// Required int fields are written even when they are 0. A reader can therefore tell an
        /// explicit zero count apart from a field that was absent.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name="totalCount", DataFormat = DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize;
        [ProtoMember(3, IsRequired = true, Name="pageSize", DataFormat = DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        private int _pageNo;
        [ProtoMember(4, IsRequired = true, Name="pageNo", DataFormat = DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// This keeps unknown fields from incoming data so re-serializing the page does not drop
        /// them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
