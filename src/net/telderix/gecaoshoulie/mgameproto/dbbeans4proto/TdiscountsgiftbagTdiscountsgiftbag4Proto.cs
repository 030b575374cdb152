/*
 * Holds one discounted gift bag offer as a protobuf-net message, with eight offer fields under
 * tags 1 to 8 and three bookkeeping fields under tags 189 to 191. Serialization reads and writes
 * the properties through their ProtoMember attributes, and each property only forwards to its
 * private field. Tags the class does not declare are kept in the extension object while reading
 * and written back out, so a record can pass through without losing them.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    using ProtoBuf;
    using System.ComponentModel;
    using System;

    [Serializable, ProtoContract(Name="TdiscountsgiftbagTdiscountsgiftbag4Proto")]
    public class TdiscountsgiftbagTdiscountsgiftbag4Proto : IExtensible
    {
        private int _id;
        private int _saleItemId;
        private int _saleItemNum;
        private int _saleCurrencyId;
        private int _saleCurrencyNum;
        private string _originalPrice = string.Empty;
        private int _limitNum;
        private string _discounts = string.Empty;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passing the field by ref lets the helper create and store the extension on first use
            // when createIfMissing is true, and return null while it is still unset otherwise.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// IsRequired makes id always written, even when it is 0, unlike the optional members
        /// below, which are left off the wire whenever they equal their DefaultValue.
        /// </summary>
        [ProtoMember(1, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="id")]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// With DefaultValue(0), an item id of 0 is not sent at all, so a reader cannot tell a zero
        /// from a missing field, and both come back as 0.
        /// </summary>
        [DefaultValue(0), ProtoMember(2, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="saleItemId")]
        public int saleItemId
        {
            get
            {
                return this._saleItemId;
            }
            set
            {
                this._saleItemId = value;
            }
        }

        [ProtoMember(3, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="saleItemNum"), DefaultValue(0)]
        public int saleItemNum
        {
            get
            {
                return this._saleItemNum;
            }
            set
            {
                this._saleItemNum = value;
            }
        }

        [ProtoMember(4, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="saleCurrencyId"), DefaultValue(0)]
        public int saleCurrencyId
        {
            get
            {
                return this._saleCurrencyId;
            }
            set
            {
                this._saleCurrencyId = value;
            }
        }

        [ProtoMember(5, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="saleCurrencyNum"), DefaultValue(0)]
        public int saleCurrencyNum
        {
            get
            {
                return this._saleCurrencyNum;
            }
            set
            {
                this._saleCurrencyNum = value;
            }
        }

        /// <summary>
        /// The field starts as string.Empty to match DefaultValue(""), so an empty price is skipped
        /// on write, and a reader that gets no tag 6 still sees "" rather than null.
        /// </summary>
        [DefaultValue(""), ProtoMember(6, IsRequired=false, DataFormat=DataFormat.Default, Name="originalPrice")]
        public string originalPrice
        {
            get
            {
                return this._originalPrice;
            }
            set
            {
                this._originalPrice = value;
            }
        }

        [DefaultValue(0), ProtoMember(7, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="limitNum")]
        public int limitNum
        {
            get
            {
                return this._limitNum;
            }
            set
            {
                this._limitNum = value;
            }
        }

        [DefaultValue(""), ProtoMember(8, IsRequired=false, DataFormat=DataFormat.Default, Name="discounts")]
        public string discounts
        {
            get
            {
                return this._discounts;
            }
            set
            {
                this._discounts = value;
            }
        }

        /// <summary>
        /// Tag 189 with the varint wire type gives the key 189 * 8 = 1512, which needs two bytes on
        /// the wire instead of the one byte used by tags 1 to 8.
        /// </summary>
        [ProtoMember(189, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="added_time_long"), DefaultValue(0L)]
        public long added_time_long
        {
            get
            {
                return this._added_time_long;
            }
            set
            {
                this._added_time_long = value;
            }
        }

        [ProtoMember(190, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="lastupdated_time_long"), DefaultValue(0L)]
        public long lastupdated_time_long
        {
            get
            {
                return this._lastupdated_time_long;
            }
            set
            {
                this._lastupdated_time_long = value;
            }
        }

        /// <summary>
        /// TwosComplement writes the int as a plain varint, so a negative flag would take ten
        /// bytes, while 0 is not written at all.
        /// </summary>
        [ProtoMember(191, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="del_flag"), DefaultValue(0)]
        public int del_flag
        {
            get
            {
                return this._del_flag;
            }
            set
            {
                this._del_flag = value;
            }
        }
    }
}
