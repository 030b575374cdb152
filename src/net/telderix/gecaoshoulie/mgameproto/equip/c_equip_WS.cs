/*
 * Defines the protobuf-net message classes for selling equipment and for raising an equipment
 * slot's star level, either once or in a batch. A caller fills in a request object and
 * protobuf-net serializes its tagged members. The matching response can carry the original request
 * back under tag 199, so a reply can be tied to the call that produced it. Every class keeps a
 * private extension field, so fields this build does not recognize are kept rather than dropped.
 * List members are read-only lists created with the object, so callers add entries to them instead
 * of replacing them.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
using pb = global::ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.equip
{
    
	//request:EquipSaleEquipmentProtoBufRequest
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipSaleEquipmentProtoBufRequest")]
	public partial class EquipSaleEquipmentProtoBufRequest : pb::IExtensible
	{
		/// <summary>
		/// Holds fields this build does not recognize. It stays null until protobuf-net asks for it
		/// with createIfMissing set, so a message with no unknown fields never allocates one.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
    	/// <summary>
    	/// Created with the object and readonly, so it is never null. protobuf-net appends decoded
    	/// entries to this same list, and callers fill it with Add. Each entry pairs an equipment
    	/// id with an amount.
    	/// </summary>
    	private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry> _saleEquips = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry>();
    	public EquipSaleEquipmentProtoBufRequest() {}
		global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Hands the field to protobuf-net by ref, so that when createIfMissing is true the new
            // extension is stored on this instance and reused on later calls.
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// 装备id，数量
        /// </summary>
		[global::ProtoBuf.ProtoMember(11, Name=@"saleEquips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry> saleEquips
        {
            get { return _saleEquips; }
        }
	}
	
	
	//response:EquipSaleEquipmentProtoBufResponse
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipSaleEquipmentProtoBufResponse")]
	public partial class EquipSaleEquipmentProtoBufResponse : pb::IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
    	public EquipSaleEquipmentProtoBufResponse() {}
		global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    	private EquipmentInfo _saledEqupInfo = null;
    	[global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"saledEqupInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public EquipmentInfo saledEqupInfo
        {
            get { return _saledEqupInfo; }
            set { _saledEqupInfo = value; }
        }
    	/// <summary>
    	/// Carries the request back inside the reply under tag 199. When it is null, nothing is
    	/// written for this field, so the decoded reply also has orgReqObj set to null.
    	/// </summary>
    	private EquipSaleEquipmentProtoBufRequest _orgReqObj = null;
    	[global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public EquipSaleEquipmentProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
	}
	
	
	//request:EquipSlotStarLevelUpBatchProtoBufRequest
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipSlotStarLevelUpBatchProtoBufRequest")]
	public partial class EquipSlotStarLevelUpBatchProtoBufRequest : pb::IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
    	public EquipSlotStarLevelUpBatchProtoBufRequest() {}
		global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    	private int _slotlSeq = default(int);
    	[global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"slotlSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int slotlSeq
        {
            get { return _slotlSeq; }
            set { _slotlSeq = value; }
        }
    	/// <summary>
    	/// Tag 6 is written as a plain varint. A value equal to the default 0 is skipped on write,
    	/// and an absent field reads back as 0, so 0 and "not sent" look the same. A negative id
    	/// such as -1 is sign-extended and takes ten bytes.
    	/// </summary>
    	private int _itemId = default(int);
    	[global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
    	private int _itemCount = default(int);
    	[global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemCount
        {
            get { return _itemCount; }
            set { _itemCount = value; }
        }
    	/// <summary>
    	/// This is the only member the batch request has beyond the single request. Its other three
    	/// members mirror EquipSlotStarLevelUpProtoBufRequest, and itemId uses tag 6 in both
    	/// classes.
    	/// </summary>
    	private int _tryCount = default(int);
    	[global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"tryCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int tryCount
        {
            get { return _tryCount; }
            set { _tryCount = value; }
        }
	}
	
	
	//response:EquipSlotStarLevelUpBatchProtoBufResponse
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipSlotStarLevelUpBatchProtoBufResponse")]
	public partial class EquipSlotStarLevelUpBatchProtoBufResponse : pb::IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    	private MechaEquipSlotInfo _slotInfo = null;
    	[global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"slotInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MechaEquipSlotInfo slotInfo
        {
            get { return _slotInfo; }
            set { _slotInfo = value; }
        }
    	/// <summary>
    	/// Created with the object and readonly, so a reply that lists no equipment gives an empty
    	/// list, never null.
    	/// </summary>
    	private readonly global::System.Collections.Generic.List<EquipmentInfo> _equipItems = new global::System.Collections.Generic.List<EquipmentInfo>();
    	public EquipSlotStarLevelUpBatchProtoBufResponse() {}
        [global::ProtoBuf.ProtoMember(2, Name=@"equipItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EquipmentInfo> equipItems
        {
            get { return _equipItems; }
        }
    	/// <summary>
    	/// Null unless it has been set, so check it before reading any error details.
    	/// </summary>
    	private CommErrorInfo _failInfo = null;
    	[global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"failInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public CommErrorInfo failInfo
        {
            get { return _failInfo; }
            set { _failInfo = value; }
        }
    	/// <summary>
    	/// Echoes the whole batch request, including tryCount, so the caller can see which slot and
    	/// how many tries a reply refers to.
    	/// </summary>
    	private EquipSlotStarLevelUpBatchProtoBufRequest _orgReqObj = null;
    	[global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public EquipSlotStarLevelUpBatchProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
	}
	
	
	//request:EquipSlotStarLevelUpProtoBufRequest
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipSlotStarLevelUpProtoBufRequest")]
	public partial class EquipSlotStarLevelUpProtoBufRequest : pb::IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
    	public EquipSlotStarLevelUpProtoBufRequest() {}
		global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    	private int _slotlSeq = default(int);
    	[global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"slotlSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int slotlSeq
        {
            get { return _slotlSeq; }
            set { _slotlSeq = value; }
        }
    	/// <summary>
    	/// Uses the same tag and format as the batch request's itemId. Fields are matched by tag
    	/// and not by class name, so the itemId bytes of either request decode into the other.
    	/// </summary>
    	private int _itemId = default(int);
    	[global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
    	/// <summary>
    	/// Like the other ints, this defaults to 0, so a request built without setting it reads as
    	/// 0.
    	/// </summary>
    	private int _itemCount = default(int);
    	[global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemCount
        {
            get { return _itemCount; }
            set { _itemCount = value; }
        }
	}
	
	
	//response:EquipSlotStarLevelUpBatchProtoBufResponse
	//use equip module batch

}
