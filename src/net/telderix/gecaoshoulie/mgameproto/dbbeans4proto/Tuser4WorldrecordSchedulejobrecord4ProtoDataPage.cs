/*
 * Wraps a record array with paging numbers as one protobuf-net message. totalCount, pageSize and
 * pageNo use tags 2 to 4 and are marked required, so they are written even when they are 0. The
 * array is a plain reference that starts null and is set from outside, so any code that reads the
 * page has to handle a missing array.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    using System;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="Tuser4WorldrecordSchedulejobrecord4ProtoDataPage")]
    public class Tuser4WorldrecordSchedulejobrecord4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// Nothing in this class creates it, so it stays null until the setter is called, and
        /// reading items through it needs a null check first.
        /// </summary>
        private Tuser4WorldrecordSchedulejobrecord4ProtoArray _tuser4WorldrecordSchedulejobrecordArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private IExtension extensionObject;

        public Tuser4WorldrecordSchedulejobrecord4ProtoDataPage()
        {
        }

        /// <summary>
        /// Keeps fields with unknown tags so they survive re-encoding, as in the record class.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Required tag 4, so a page number of 0 is still sent and the receiver always gets an
        /// explicit value.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="pageNo", DataFormat=DataFormat.TwosComplement)]
        public int pageNo
        {
            get
            {
                return this._pageNo;
            }
            set
            {
                this._pageNo = value;
            }
        }

        /// <summary>
        /// Required tag 3. This is the page size that was requested, not the number of records held
        /// in the array.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="pageSize", DataFormat=DataFormat.TwosComplement)]
        public int pageSize
        {
            get
            {
                return this._pageSize;
            }
            set
            {
                this._pageSize = value;
            }
        }

        /// <summary>
        /// Required tag 2. This is the count across all pages, so it can be larger than the number
        /// of items on this page.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="totalCount", DataFormat=DataFormat.TwosComplement)]
        public int totalCount
        {
            get
            {
                return this._totalCount;
            }
            set
            {
                this._totalCount = value;
            }
        }

        /// <summary>
        /// The setter can replace the array or set it back to null.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="tuser4WorldrecordSchedulejobrecordArray", DataFormat=DataFormat.Default)]
        public Tuser4WorldrecordSchedulejobrecord4ProtoArray tuser4WorldrecordSchedulejobrecordArray
        {
            get
            {
                return this._tuser4WorldrecordSchedulejobrecordArray;
            }
            set
            {
                this._tuser4WorldrecordSchedulejobrecordArray = value;
            }
        }
    }
}
