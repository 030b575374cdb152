/*
 * Holds one order delivery status record as a protobuf-net message. It carries the record and
 * platform identifiers, the zone, player and user ids, the product and sendGoodsTime, the player's
 * stage, level and VIP numbers, and the price in two forms with a currency string. It ends with
 * the same bookkeeping tags 189 to 191 as the verification log. Properties are plain getters and
 * setters with no checks, and unknown tags are kept in the extension object so they survive a read
 * and rewrite.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	// 对应于：Tuser4WorldrecordOrderrecordstatus4Proto 
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Tuser4WorldrecordOrderrecordstatus4Proto")]
	public class Tuser4WorldrecordOrderrecordstatus4Proto : global::ProtoBuf.IExtensible {
		
		/// <summary>
		/// These strings start as string.Empty to match DefaultValue(""). An absent field reads
		/// back as empty, and an empty value is not written.
		/// </summary>
		private string _recordId = string.Empty;
		private string _platform = string.Empty;
		private string _productId = string.Empty;
		private long _sendGoodsTime;


		private int _id;
		/// <summary>
		/// id is the record's only required member, so it is written even when 0. Every other
		/// member left at its default is left off the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id{
			get { return _id; }
			set { _id = value; }
		}
			
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"recordId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string recordId{
			get { return _recordId; }
			set { _recordId = value; }
		}
			
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string platform{
			get { return _platform; }
			set { _platform = value; }
		}
			
		/// <summary>
		/// Optional ints are skipped at 0. A record with zone 0 sends no zoneId, and the reader
		/// gets 0 from the initializer, so 0 and "missing" cannot be told apart.
		/// </summary>
		private int _zoneId;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int zoneId{
			get { return _zoneId; }
			set { _zoneId = value; }
		}
			
		private int _playerId;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int playerId{
			get { return _playerId; }
			set { _playerId = value; }
		}	
		private int _userId;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int userId{
			get { return _userId; }
			set { _userId = value; }
		}
			
		
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"productId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string productId{
			get { return _productId; }
			set { _productId = value; }
		}
			
		/// <summary>
		/// Stored as the long it was given; nothing here fixes its unit. 0 is both the default and
		/// what an unsent value reads back as.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"sendGoodsTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long sendGoodsTime{
			get { return _sendGoodsTime; }
			set { _sendGoodsTime = value; }
		}
		/// <summary>
		/// The values in tags 9 to 12 are plain numbers stored with the record; nothing in this
		/// class updates them from any other object.
		/// </summary>
		private int _pveMaxNormalStayLevel;
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"pveMaxNormalStayLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int pveMaxNormalStayLevel{
			get { return _pveMaxNormalStayLevel; }
			set { _pveMaxNormalStayLevel = value; }
		}
			
		private int _pveMaxEliteStayLevel;
		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"pveMaxEliteStayLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int pveMaxEliteStayLevel{
			get { return _pveMaxEliteStayLevel; }
			set { _pveMaxEliteStayLevel = value; }
		}
			
		private int _playerLevel;
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int playerLevel{
			get { return _playerLevel; }
			set { _playerLevel = value; }
		}
			
		private int _playerVipLevel;
		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"playerVipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int playerVipLevel{
			get { return _playerVipLevel; }
			set { _playerVipLevel = value; }
		}
			
		/// <summary>
		/// priceNum (an int, tag 13) and priceNumDouble (tag 15) are independent; nothing keeps
		/// them in step, so setting one leaves the other unchanged.
		/// </summary>
		private int _priceNum;
		[global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"priceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int priceNum{
			get { return _priceNum; }
			set { _priceNum = value; }
		}
			
		/// <summary>
		/// Free text with no check against a fixed set of codes; an empty value is not sent.
		/// </summary>
		private string _currencyType = string.Empty;
		[global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"currencyType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string currencyType{
			get{ return _currencyType; }
			set{ _currencyType = value; }
		}
			
		private double _priceNumDouble;
		[global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"priceNumDouble", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(double))]
		public double priceNumDouble{
			get { return _priceNumDouble; }
			set { _priceNumDouble = value; }
		}
			
		/// <summary>
		/// These tags match the verification log's bookkeeping fields. Their keys take two bytes,
		/// for example (190 &lt;&lt; 3) | 0 = 1520.
		/// </summary>
		private long _added_time_long;
		[global::ProtoBuf.ProtoMemberAttribute(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long added_time_long{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
			
		private long _lastupdated_time_long;
		[global::ProtoBuf.ProtoMemberAttribute(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long lastupdated_time_long{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
			
		/// <summary>
		/// An int rather than a bool, so any nonzero value is carried unchanged; 0 is omitted from
		/// the output.
		/// </summary>
		private int _del_flag;
		[global::ProtoBuf.ProtoMemberAttribute(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int del_flag{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		
		/// <summary>
		/// Lazily created storage for undeclared tags, returned to protobuf-net through the
		/// interface method below; it stays null until needed.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing){
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}	
