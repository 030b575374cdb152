/*
 * Holds the protobuf-net message contracts for mine actions: picking up from a dark mine, picking
 * up diamonds, starting an occupy fight and sending in its report. Requests are plain data holders
 * that the caller fills before serializing. Each response carries a CommErrorInfo at tag 1 and, at
 * tag 199, a copy of the request it answers, so a handler can read back what it asked for without
 * keeping its own copy. Every class implements IExtensible: unknown fields go into a lazily
 * created extension object and survive a read-then-write round trip. None of the types has logic
 * beyond storing fields.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.mine
{
    
	/// <summary>
	/// Reply to a dark-mine pick-up. It pairs the error info with an int multiple and the request
	/// it answers.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"MinePickUpDarkMineProtoBufResponse")]
	public class MinePickUpDarkMineProtoBufResponse : IExtensible
	{
		/// <summary>
		/// Stays null when the field is absent from the received bytes, so readers must null-check
		/// it before use.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
		private int _multiple = default(int);
		private MinePickUpDarkMineProtoBufRequest _orgReqObj = null;
		private IExtension extensionObject;
		
		public MinePickUpDarkMineProtoBufResponse() {}


		/// <summary>
		/// Tag 1 is the error slot that every response here shares. With IsRequired false and a
		/// null default, a null value is simply left off the wire.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
		[ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get {return _errInfo;}
			set {_errInfo = value;}
		}


		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"multiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int multiple
		{
			get {return _multiple;}
			set {_multiple = value;}
		}


		/// <summary>
		/// Tag 199 holds the echoed request. Tags 16 to 2047 need a two-byte key: for a
		/// length-delimited field the key is (199 &lt;&lt; 3) | 2 = 1594, written as the varint
		/// bytes 0xBA 0x0C.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(MinePickUpDarkMineProtoBufRequest))]
		[ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public MinePickUpDarkMineProtoBufRequest orgReqObj
		{
			get {return _orgReqObj;}
			set {_orgReqObj = value;}
		}

		/// <summary>
		/// Gives protobuf-net this instance's store for unrecognised fields. With createIfMissing
		/// false it may return null; with true it allocates the store on first use through the ref
		/// field.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}




	/// <summary>
	/// Request for a diamond pick-up. Its only field is errInfo at tag 1, so an instance whose
	/// errInfo is null serializes to zero bytes.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"MinePickUpDiamondProtoBufRequest")]
	public class MinePickUpDiamondProtoBufRequest : IExtensible
	{
		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
		private IExtension extensionObject;
		
		/// <summary>
		/// protobuf-net creates instances through this public parameterless constructor while
		/// deserializing.
		/// </summary>
		public MinePickUpDiamondProtoBufRequest() {}


		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
		[ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get {return _errInfo;}
			set {_errInfo = value;}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}




	/// <summary>
	/// Reply to a diamond pick-up. It carries only the error info and the request it answers.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"MinePickUpDiamondProtoBufResponse")]
	public class MinePickUpDiamondProtoBufResponse : IExtensible
	{
		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
		private MinePickUpDiamondProtoBufRequest _orgReqObj = null;
		private IExtension extensionObject;
		
		public MinePickUpDiamondProtoBufResponse() {}


		/// <summary>
		/// Uses the same tag-1 mapping as the other responses. Writing the full
		/// ProtoMemberAttribute name and putting it before DefaultValue changes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get {return _errInfo;}
			set {_errInfo = value;}
		}


		[global::System.ComponentModel.DefaultValue(default(MinePickUpDiamondProtoBufRequest))]
		[ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public MinePickUpDiamondProtoBufRequest orgReqObj
		{
			get {return _orgReqObj;}
			set {_orgReqObj = value;}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}




	/// <summary>
	/// Request that pairs a fight report with the mine it concerns, next to the shared errInfo.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"MineSeportOccupyFightProtoBufRequest")]
	public class MineSeportOccupyFightProtoBufRequest : IExtensible
	{
		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
		/// <summary>
		/// The report and the mine index are both null until the caller assigns them.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.common.CommFightReport _commFightReport = null;
		private MineIndex _mineIndex = null;
		private IExtension extensionObject;
		
		public MineSeportOccupyFightProtoBufRequest() {}


		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get {return _errInfo;}
			set {_errInfo = value;}
		}


		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommFightReport))]
		[ProtoMember(2, IsRequired = false, Name=@"commFightReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommFightReport commFightReport
		{
			get {return _commFightReport;}
			set {_commFightReport = value;}
		}


		[global::System.ComponentModel.DefaultValue(default(MineIndex))]
		[ProtoMember(3, IsRequired = false, Name=@"mineIndex", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public MineIndex mineIndex
		{
			get {return _mineIndex;}
			set {_mineIndex = value;}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}




	/// <summary>
	/// Reply to the fight report. isSuccess is an int rather than a bool, and it sits beside the
	/// error info and the echoed request.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"MineSeportOccupyFightProtoBufResponse")]
	public class MineSeportOccupyFightProtoBufResponse : IExtensible
	{
		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
		private int _isSuccess = default(int);
		private MineSeportOccupyFightProtoBufRequest _orgReqObj = null;
		private IExtension extensionObject;
		
		public MineSeportOccupyFightProtoBufResponse() {}


		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
		[ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get {return _errInfo;}
			set {_errInfo = value;}
		}


		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"isSuccess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isSuccess
		{
			get {return _isSuccess;}
			set {_isSuccess = value;}
		}


		/// <summary>
		/// The echoed request itself holds the report and the mine index, so a handler can find
		/// both here.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(MineSeportOccupyFightProtoBufRequest))]
		[ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public MineSeportOccupyFightProtoBufRequest orgReqObj
		{
			get {return _orgReqObj;}
			set {_orgReqObj = value;}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}




	/// <summary>
	/// Request to start an occupy fight. It carries the target mine, the list of mecha ids to send
	/// and a pair of revenge ids.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"MineStartOccupyFightProtoBufRequest")]
	public class MineStartOccupyFightProtoBufRequest : IExtensible
	{
		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
		private MineIndex _mineIndex = null;
		/// <summary>
		/// The list is created with the object and has no setter, so it is never null and callers
		/// fill it with Add. protobuf-net appends decoded elements onto this same list, so decoding
		/// into a reused instance adds to the ids already there instead of replacing them.
		/// </summary>
		private readonly List<int> _mechaId = new List<int>();
		/// <summary>
		/// Both revenge ids start at 0 and keep that value unless the caller sets them.
		/// </summary>
		private int _revengePlayerId = default(int);
		private int _revengeZoneId = default(int);
		private IExtension extensionObject;
		
		public MineStartOccupyFightProtoBufRequest() {}


		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get {return _errInfo;}
			set {_errInfo = value;}
		}


		[global::System.ComponentModel.DefaultValue(default(MineIndex))]
		[ProtoMember(2, IsRequired = false, Name=@"mineIndex", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public MineIndex mineIndex
		{
			get {return _mineIndex;}
			set {_mineIndex = value;}
		}


		/// <summary>
		/// Tag 3 is repeated and not packed, so each id is written as its own one-byte key (3
		/// &lt;&lt; 3 = 24) plus a varint. With TwosComplement, the id 5 costs two bytes in total,
		/// while any negative id needs a ten-byte varint.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> mechaId
		{
			get { return _mechaId; }
		}
  

		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name=@"revengePlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int revengePlayerId
		{
			get {return _revengePlayerId;}
			set {_revengePlayerId = value;}
		}


		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(5, IsRequired = false, Name=@"revengeZoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int revengeZoneId
		{
			get {return _revengeZoneId;}
			set {_revengeZoneId = value;}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}




	/// <summary>
	/// Reply to a fight start. It returns the data for entering the fight and a mine index, next to
	/// the error info and the echoed request.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"MineStartOccupyFightProtoBufResponse")]
	public class MineStartOccupyFightProtoBufResponse : IExtensible
	{
		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
		private net.telderix.gecaoshoulie.mgameproto.common.EnterFightData _enterFightData = null;
		private MineIndex _mineIndex = null;
		private MineStartOccupyFightProtoBufRequest _orgReqObj = null;
		private IExtension extensionObject;
		
		public MineStartOccupyFightProtoBufResponse() {}


		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get {return _errInfo;}
			set {_errInfo = value;}
		}


		/// <summary>
		/// Tag 2 is null when the field is absent from the received bytes, so check it before use,
		/// as with errInfo.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"enterFightData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.EnterFightData))]
		public net.telderix.gecaoshoulie.mgameproto.common.EnterFightData enterFightData
		{
			get {return _enterFightData;}
			set {_enterFightData = value;}
		}


		[global::System.ComponentModel.DefaultValue(default(MineIndex))]
		[ProtoMember(3, IsRequired = false, Name=@"mineIndex", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public MineIndex mineIndex
		{
			get {return _mineIndex;}
			set {_mineIndex = value;}
		}


		/// <summary>
		/// Same tag-199 echo. The mechaId list inside it comes back filled with whatever the server
		/// sent.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(MineStartOccupyFightProtoBufRequest))]
		[ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public MineStartOccupyFightProtoBufRequest orgReqObj
		{
			get {return _orgReqObj;}
			set {_orgReqObj = value;}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
