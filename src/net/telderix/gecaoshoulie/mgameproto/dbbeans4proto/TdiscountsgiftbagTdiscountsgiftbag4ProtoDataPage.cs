/*
 * Wraps one record array together with paging figures: a total count, a page size and a page
 * number. All four members are required, so each one is written on every serialize even when it is
 * 0. Nothing here checks the figures against each other or against the number of records in the
 * array.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    using ProtoBuf;
    using System;

    [Serializable, ProtoContract(Name="TdiscountsgiftbagTdiscountsgiftbag4ProtoDataPage")]
    public class TdiscountsgiftbagTdiscountsgiftbag4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// Starts null with no initializer, unlike the list inside the array class, so code
        /// building a page must assign an array before adding records through it.
        /// </summary>
        private TdiscountsgiftbagTdiscountsgiftbag4ProtoArray _tdiscountsgiftbagTdiscountsgiftbagArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Written under tag 1 as a length-delimited nested message that carries the array's own
        /// records and timestamps.
        /// </summary>
        [ProtoMember(1, IsRequired=true, DataFormat=DataFormat.Default, Name="tdiscountsgiftbagTdiscountsgiftbagArray")]
        public TdiscountsgiftbagTdiscountsgiftbag4ProtoArray tdiscountsgiftbagTdiscountsgiftbagArray
        {
            get
            {
                return this._tdiscountsgiftbagTdiscountsgiftbagArray;
            }
            set
            {
                this._tdiscountsgiftbagTdiscountsgiftbagArray = value;
            }
        }

        [ProtoMember(2, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="totalCount")]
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

        [ProtoMember(3, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="pageSize")]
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

        [ProtoMember(4, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="pageNo")]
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
    }
}
