/*
 * Holds one app-store receipt verification log as a protobuf-net message. It carries the zone,
 * player and user ids, the receipt with its digest and verification status, the two sendMoney
 * fields, the purchase details as text, and bookkeeping timestamps with a deletion flag. Every
 * property is a plain getter and setter over its backing field, with no checks. Only the tag
 * numbers tie a property to the wire. Fields with tags this class does not declare are kept in the
 * extension object, so a read-then-write round trip keeps them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
    // 对应于：Tuser4WorldrecordIosverifylog4Proto 
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4WorldrecordIosverifylog4Proto")]
    public class Tuser4WorldrecordIosverifylog4Proto : global::ProtoBuf.IExtensible
    {
		
        /// <summary>
        /// Integer fields start at 0, which matches their DefaultValue attributes. A message that
        /// omits them reads back as 0, and a 0 is never written, so 0 and "not sent" look the same
        /// to a reader.
        /// </summary>
        private int _iaplogId;
        private int _zoneId;
        private int _playerId;
        private int _userId;
        /// <summary>
        /// String fields start as string.Empty rather than null, matching DefaultValue(""). A field
        /// absent from the wire therefore reads back as an empty string, and an empty string is
        /// left off when writing.
        /// </summary>
        private string _receiptMd5 = string.Empty;
        private string _receiptString = string.Empty;
        private string _receiptVerifyStatus = string.Empty;
        /// <summary>
        /// Long fields follow the integer rule: they start at 0 and are left off the wire while 0.
        /// </summary>
        private long _sendMoneyLogid;
        private long _sendMoneyTimeLong;
        private string _transactionId = string.Empty;
        /// <summary>
        /// Dates, millisecond stamps, quantity and the trial flag are kept as the strings they were
        /// assigned. Nothing here parses them, so a caller that needs, for example, purchaseDateMs
        /// as a number must convert the text itself.
        /// </summary>
        private string _originalPurchaseDate = string.Empty;
        private string _quantity = string.Empty;
        private string _originalTransactionId = string.Empty;
        private string _purchaseDatePst = string.Empty;
        private string _originalPurchaseDateMs = string.Empty;
        private string _purchaseDateMs = string.Empty;
        private string _productId = string.Empty;
        private string _originalPurchaseDatePst = string.Empty;
        private string _isTrialPeriod = string.Empty;
        private string _purchaseDate = string.Empty;
        /// <summary>
        /// These three bookkeeping fields use tags 189 to 191, the same numbers the order status
        /// record uses for its fields of the same names.
        /// </summary>
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
		/// <summary>
		/// Storage for fields whose tags this class does not declare. protobuf-net creates it
		/// lazily, so it stays null until such a field is read or an extension is requested with
		/// createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Leaves every field at its initializer. protobuf-net needs a parameterless constructor to
		/// create instances while reading.
		/// </summary>
		public Tuser4WorldrecordIosverifylog4Proto() {
			
		}
		
		/// <summary>
		/// Hands protobuf-net the storage for unrecognised fields. With createIfMissing false it
		/// can return null; with true it allocates the storage on first use and keeps it in
		/// extensionObject.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
        
        /// <summary>
        /// Tags 1 to 15 take a one-byte key, key = (tag &lt;&lt; 3) | wire type, so tag 1 as a
        /// varint gives 8. TwosComplement writes ints as plain varints: 1 costs one byte, but a
        /// negative value such as -1 costs ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iaplogId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int iaplogId { get { return _iaplogId; } set { _iaplogId = value; } }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int zoneId { get { return _zoneId; } set { _zoneId = value; } }
										
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int playerId { get { return _playerId; } set { _playerId = value; } }
		
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int userId { get { return _userId; } set { _userId = value; } }
							
        /// <summary>
        /// Name only feeds schema output; peers match fields by the number 5. Renaming the property
        /// keeps the wire format, but changing the number does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"receiptMd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string receiptMd5 { get { return _receiptMd5; } set { _receiptMd5 = value; } }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"receiptString", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string receiptString { get { return _receiptString; } set { _receiptString = value; } }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"receiptVerifyStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string receiptVerifyStatus { get { return _receiptVerifyStatus; } set { _receiptVerifyStatus = value; } }

        /// <summary>
        /// Tags 8 to 11 are not declared here. A peer that sends them has those values kept in the
        /// extension object rather than dropped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"sendMoneyLogid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long sendMoneyLogid { get { return _sendMoneyLogid; } set { _sendMoneyLogid = value; } }

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"sendMoneyTimeLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long sendMoneyTimeLong { get { return _sendMoneyTimeLong; } set { _sendMoneyTimeLong = value; } }

        /// <summary>
        /// From tag 16 upward the key needs two bytes. Tag 20 as a length-delimited string gives
        /// (20 &lt;&lt; 3) | 2 = 162, which takes two varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"transactionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string transactionId { get { return _transactionId; } set { _transactionId = value; } }

        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"originalPurchaseDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string originalPurchaseDate { get { return _originalPurchaseDate; } set { _originalPurchaseDate = value; } }

        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"quantity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string quantity { get { return _quantity; } set { _quantity = value; } }

        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"originalTransactionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string originalTransactionId { get { return _originalTransactionId; } set { _originalTransactionId = value; } }
		
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"purchaseDatePst", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string purchaseDatePst { get { return _purchaseDatePst; } set { _purchaseDatePst = value; } }

        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"originalPurchaseDateMs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string originalPurchaseDateMs { get { return _originalPurchaseDateMs; } set { _originalPurchaseDateMs = value; } }

        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"purchaseDateMs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string purchaseDateMs { get { return _purchaseDateMs; } set { _purchaseDateMs = value; } }

        /// <summary>
        /// Tag 27 is skipped between purchaseDateMs and productId, so any value under 27 also lands
        /// in the extension object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"productId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string productId { get { return _productId; } set { _productId = value; } }

        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"originalPurchaseDatePst", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string originalPurchaseDatePst { get { return _originalPurchaseDatePst; } set { _originalPurchaseDatePst = value; } }

        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"isTrialPeriod", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string isTrialPeriod { get { return _isTrialPeriod; } set { _isTrialPeriod = value; } }

        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"purchaseDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string purchaseDate { get { return _purchaseDate; } set { _purchaseDate = value; } }

        /// <summary>
        /// Tag 189 as a varint gives the key (189 &lt;&lt; 3) | 0 = 1512, which is two bytes. The
        /// value itself is written only when it is not 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long added_time_long { get { return _added_time_long; } set { _added_time_long = value; } }

        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastupdated_time_long { get { return _lastupdated_time_long; } set { _lastupdated_time_long = value; } }

        /// <summary>
        /// The flag is an int, not a bool, so any nonzero value is carried as it is; 0 is omitted
        /// from the output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int del_flag { get { return _del_flag; } set { _del_flag = value; } }
		
    }
}
