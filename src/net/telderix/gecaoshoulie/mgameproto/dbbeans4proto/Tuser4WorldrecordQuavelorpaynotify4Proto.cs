/*
 * Holds one payment notification record as a protobuf-net contract. The record ties an order
 * (transaction id and sequence string) to a zone, player, user and product, and adds two
 * timestamps, payload, channel and signature strings, plus fields for when the row was added, last
 * updated and flagged. All serialization goes through the attributes on the public properties, and
 * the private fields only back them. Fields unknown to this contract are kept in the extension
 * object, so a record read from a newer schema can be written back without losing them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// The contract name and each member's number define the wire format. A property can be renamed
    /// freely, but changing a number or reusing one for another meaning breaks reading of data
    /// already stored or sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Tuser4WorldrecordQuavelorpaynotify4Proto")]
	public class Tuser4WorldrecordQuavelorpaynotify4Proto : IExtensible
	{
		public Tuser4WorldrecordQuavelorpaynotify4Proto() {}
		
		private int _id;
		/// <summary>
		/// String fields start as empty rather than null, matching their DefaultValue, so a fresh
		/// record reads as empty strings and protobuf-net leaves them out of the output until they
		/// are set to something else.
		/// </summary>
		private string _orderTxid = "";
		private int _zoneId = default(int);
		private int _playerId = default(int);
		private int _userId = default(int);
		private string _orderSeq = "";
		private int _productId = default(int);
		private long _paySuccessTime = default(long);
		private long _sendGoodsTime = default(long);
		private string _payLoad = "";
		private string _payChannel = "";
		private string _unid = "";
		private string _appid = "";
		private string _ts = "";
		private string _sign = "";
		private long _added_time_long;
		private long _lastupdated_time_long;
		private int _del_flag;
		private IExtension extensionObject;

		/// <summary>
		/// protobuf-net calls this to store fields it does not recognize, and the store is created
		/// only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		/// <summary>
		/// This is the only required member, so id is always written, even when it is 0; every
		/// other member is left out of the output while it equals its DefaultValue.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"orderTxid", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue("")]
		public string orderTxid
		{
			get { return _orderTxid; }
			set { _orderTxid = value; }
		}

		/// <summary>
		/// Member numbers jump from 2 to 9 here and to 189 further down; gaps are allowed, and only
		/// the numbers themselves must stay fixed.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
		public int zoneId
		{
			get { return _zoneId; }
			set { _zoneId = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
		public int playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
		public int userId
		{
			get { return _userId; }
			set { _userId = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"orderSeq", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue("")]
		public string orderSeq
		{
			get { return _orderSeq; }
			set { _orderSeq = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"productId", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
		public int productId
		{
			get { return _productId; }
			set { _productId = value; }
		}

		/// <summary>
		/// ZigZag maps signed values to unsigned varints so small negatives stay short: 0 becomes
		/// 0, -1 becomes 1, 1 becomes 2 and -2 becomes 3.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"paySuccessTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(long))]
		public long paySuccessTime
		{
			get { return _paySuccessTime; }
			set { _paySuccessTime = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"sendGoodsTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(long))]
		public long sendGoodsTime
		{
			get { return _sendGoodsTime; }
			set { _sendGoodsTime = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"payLoad", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue("")]
		public string payLoad
		{
			get { return _payLoad; }
			set { _payLoad = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"payChannel", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue("")]
		public string payChannel
		{
			get { return _payChannel; }
			set { _payChannel = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"unid", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue("")]
		public string unid
		{
			get { return _unid; }
			set { _unid = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name=@"appid", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue("")]
		public string appid
		{
			get { return _appid; }
			set { _appid = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name=@"ts", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue("")]
		public string ts
		{
			get { return _ts; }
			set { _ts = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue("")]
		public string sign
		{
			get { return _sign; }
			set { _sign = value; }
		}

		/// <summary>
		/// Member numbers above 15 need a two-byte key: for 189 with varint wire type the key is
		/// 189 × 8 = 1512, which takes two bytes, while numbers 1 to 15 fit in one.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}

		/// <summary>
		/// del_flag defaults to 0 and, like the other optional members, is written only when it
		/// differs from that.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
	}
}
