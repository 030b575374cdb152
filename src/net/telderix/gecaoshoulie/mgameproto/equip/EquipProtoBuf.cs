/*
 * Defines the wire shapes of equipment messages for protobuf-net: request/response pairs for
 * listing gear, levelling it up, previewing an upgrade, advancing it, mounting it and reading slot
 * reroll data, plus the records those replies carry. Each class holds only fields and properties;
 * the tag number in each ProtoMember attribute, not the declaration order, decides how a field is
 * written and matched when read back. Most responses nest the request type of their own pair under
 * tag 199 as orgReqObj. They share EquipmentInfo and EquipWashInfo, and MechaEquipSlotInfo holds
 * two EquipWashInfo records. Each class also keeps a private extension object, so fields with tags
 * it does not declare survive a read followed by a write.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Collections.Generic;
									

namespace net.telderix.gecaoshoulie.mgameproto.equip
{
	
	//com.proto.protobuf.Equip.EquipGetEquipmentListProtoBufRequest
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipGetEquipmentListProtoBufRequest")]
	public class EquipGetEquipmentListProtoBufRequest : global::ProtoBuf.IExtensible
	{
        
        /// <summary>
        /// Holds the raw fields read with tags this empty class does not declare, so re-serializing
        /// an instance writes them back out. It stays null until protobuf-net asks for it with
        /// createIfMissing set to true. Declares no other fields, so a message with nothing stored
        /// here serializes to zero bytes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;                
        

        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IExtensible reference, which
        /// protobuf-net uses. It passes the backing field by ref so Extensible.GetExtensionObject
        /// can create and store the object on first use. With createIfMissing false, an empty store
        /// is not allocated.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//com.proto.protobuf.Equip.EquipGetEquipmentListProtoBufResponse
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipGetEquipmentListProtoBufResponse")]
	public class EquipGetEquipmentListProtoBufResponse : global::ProtoBuf.IExtensible
	{
        
        /// <summary>
        /// Same unknown-field store as in the request; every class below repeats this pattern and
        /// these notes apply to each of them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;					
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo> _equipItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo>();
		[global::ProtoBuf.ProtoMember(1, Name=@"equipItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo> equipItems { get { return _equipItems; } }
					
		/// <summary>
		/// Starts as null, so a reply built locally carries no embedded request until one is
		/// assigned.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.equip.EquipGetEquipmentListProtoBufRequest _orgReqObj = null;
		
		/// <summary>
		/// Tag 199 with a length-delimited nested message gives a key of (199 &lt;&lt; 3) | 2 =
		/// 1594. That encodes as the two varint bytes 0xBA 0x0C, while tags 1 to 15 fit in one key
		/// byte. When the value is null nothing is written, and a reply read without this field
		/// keeps orgReqObj as null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]		
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.equip.EquipGetEquipmentListProtoBufRequest))]
        				
		public net.telderix.gecaoshoulie.mgameproto.equip.EquipGetEquipmentListProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }


        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//com.proto.protobuf.Equip.EquipmentInfo
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipmentInfo")]
	public class EquipmentInfo : global::ProtoBuf.IExtensible
	{
        
        /// <summary>
        /// Shared record for one piece of equipment, reused by the list, level-up, advance and
        /// mount replies and by EquipmentArray.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;				
		/// <summary>
		/// Every scalar here carries DefaultValue(0) and IsRequired = false. protobuf-net therefore
		/// skips writing a value equal to that default, and the field initializer gives 0 back when
		/// the tag is absent, so a sent 0 and a missing field cannot be told apart on the reading
		/// side.
		/// </summary>
		private	int _equipId = default(int);
		/// <summary>
		/// TwosComplement is the plain varint encoding. A small positive value like equipId 1001
		/// takes a one-byte key (tag 1, wire type 0, byte 0x08) and two value bytes. A negative int
		/// is sign-extended to 64 bits and always takes ten value bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"equipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int equipId
		{
			get { return _equipId; }
			set { _equipId = value; }
		}

		
		/// <summary>
		/// A 64-bit value in the same varint format at tag 2. The request classes below send this
		/// field alongside equipId under the same tags 1 and 2.
		/// </summary>
		private	long _equipSeq = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equipSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long equipSeq
		{
			get { return _equipSeq; }
			set { _equipSeq = value; }
		}

		
		/// <summary>
		/// Example: equipCount = 3 writes the key byte (3 &lt;&lt; 3) | 0 = 24 followed by the byte
		/// 3. equipCount = 0 writes nothing at all.
		/// </summary>
		private	int _equipCount = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"equipCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int equipCount
		{
			get { return _equipCount; }
			set { _equipCount = value; }
		}
		/// <summary>
		/// A plain int at tag 4. Nothing in these classes limits its range, so any int round-trips,
		/// with 0 omitted on the wire as for the other scalars.
		/// </summary>
		private	int _mountFlag = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mountFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mountFlag
		{
			get { return _mountFlag; }
			set { _mountFlag = value; }
		}
		/// <summary>
		/// Uses tag 6; tag 5 is held by level, which is declared further down.
		/// </summary>
		private	int _grade = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int grade
		{
			get { return _grade; }
			set { _grade = value; }
		}
		/// <summary>
		/// Declared as long, while the list below holds attribute entries of a common type. No sum
		/// or other link between the two is computed in this class.
		/// </summary>
		private	long _fightValue = default(long);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long fightValue
		{
			get { return _fightValue; }
			set { _fightValue = value; }
		}
		/// <summary>
		/// Getter-only list that starts empty and is never replaced. protobuf-net fills it by
		/// calling Add, so reading into an instance that already has entries appends to them rather
		/// than replacing them. Duplicates and order are kept exactly as received.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> _propInfos = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
		[global::ProtoBuf.ProtoMember(8, Name=@"propInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> propInfos { get { return _propInfos; } }
		/// <summary>
		/// Same append-on-read behaviour under tag 9. It is a separate list instance from
		/// propInfos, so changing one never affects the other.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> _starUpPropInfos = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
		[global::ProtoBuf.ProtoMember(9, Name=@"starUpPropInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> starUpPropInfos { get { return _starUpPropInfos; } }
		/// <summary>
		/// Tag 10 list of the same element type; like the two above, it is absent from the wire
		/// when empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> _breakPropInfos = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
		[global::ProtoBuf.ProtoMember(10, Name=@"breakPropInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> breakPropInfos { get { return _breakPropInfos; } }
			/// <summary>
			/// Declared out of tag order. Tag 5 fills the gap between mountFlag (4) and grade (6),
			/// and readers match fields by tag, so moving this declaration changes nothing on the
			/// wire, but renumbering it would.
			/// </summary>
			private	int _level = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		/// <summary>
		/// Tag 11 closes this record. MechaEquipSlotInfo below also has an int leftExp, but there
		/// it uses tag 7, so the two records do not share tag numbers for it.
		/// </summary>
		private	int _leftExp = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"leftExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int leftExp
		{
			get { return _leftExp; }
			set { _leftExp = value; }
		}

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//com.proto.protobuf.Equip.EquipmentArray
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipmentArray")]
	public class EquipmentArray : global::ProtoBuf.IExtensible
	{
        
        /// <summary>
        /// Wraps a list of EquipmentInfo with a long lastUpdatedTime, using tags 11 and 12 rather
        /// than 1 and 2.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;				
		/// <summary>
		/// Tag 11 is a repeated nested message: each EquipmentInfo is written as its own
		/// length-prefixed entry with the same key. An empty list writes nothing, and reading
		/// appends to whatever the list already holds.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo> _equipList = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo>();
		[global::ProtoBuf.ProtoMember(11, Name=@"equipList", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo> equipList { get { return _equipList; } }
			/// <summary>
			/// A long at tag 12, omitted when 0. No unit or clock is defined in this class; it is
			/// stored and returned unchanged.
			/// </summary>
			private	long _lastUpdatedTime = default(long);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//com.proto.protobuf.Equip.EquipEquipmentLevelUpProtoBufRequest
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipEquipmentLevelUpProtoBufRequest")]
	public class EquipEquipmentLevelUpProtoBufRequest : global::ProtoBuf.IExtensible
	{
        
        private global::ProtoBuf.IExtension extensionObject;				
		/// <summary>
		/// equipId (tag 1) and equipSeq (tag 2) mirror the first two fields of EquipmentInfo, so
		/// both values can be copied straight across from a record.
		/// </summary>
		private	int _equipId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"equipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int equipId
		{
			get { return _equipId; }
			set { _equipId = value; }
		}

		
		private	long _equipSeq = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equipSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long equipSeq
		{
			get { return _equipSeq; }
			set { _equipSeq = value; }
		}
		/// <summary>
		/// Repeated entries of a common map-entry type at tag 3. No uniqueness is enforced here:
		/// adding the same entry twice sends it twice. An empty list sends no field.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry> _costEquips = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry>();
		[global::ProtoBuf.ProtoMember(3, Name=@"costEquips", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry> costEquips { get { return _costEquips; } }
		
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//com.proto.protobuf.Equip.EquipEquipmentLevelUpProtoBufResponse
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipEquipmentLevelUpProtoBufResponse")]
	public class EquipEquipmentLevelUpProtoBufResponse : global::ProtoBuf.IExtensible
	{
        
        private global::ProtoBuf.IExtension extensionObject;				
		/// <summary>
		/// Nested EquipmentInfo under tag 1; null when unset, and in that case nothing is written.
		/// The property name is spelled equpInfo, and the same spelling is used in the wire name.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo _equpInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"equpInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo))]
        				
		public net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo equpInfo
        {
            get { return _equpInfo; }
            set { _equpInfo = value; }
        }
		/// <summary>
		/// Holds a level-up request object under the shared tag 199, following the same
		/// null-means-absent rule as the other replies.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.equip.EquipEquipmentLevelUpProtoBufRequest _orgReqObj = null;
		
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]		
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.equip.EquipEquipmentLevelUpProtoBufRequest))]
        				
		public net.telderix.gecaoshoulie.mgameproto.equip.EquipEquipmentLevelUpProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }


        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//com.proto.protobuf.Equip.MechaEquipSlotInfo
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MechaEquipSlotInfo")]
	public class MechaEquipSlotInfo : global::ProtoBuf.IExtensible
	{
        
        /// <summary>
        /// Per-slot record, carried in a list by MechaEquipSlotInfoArray.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;				
		/// <summary>
		/// Tag 1 int, 0 when absent. No range check is made here, so a slot number outside what a
		/// caller expects is stored as given.
		/// </summary>
		private	int _slotSeq = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"slotSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int slotSeq
		{
			get { return _slotSeq; }
			set { _slotSeq = value; }
		}
		/// <summary>
		/// Appends on read like the other attribute lists; a slot with no attributes sends no tag 2
		/// entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> _propInfos = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"propInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> propInfos { get { return _propInfos; } }
		/// <summary>
		/// Tags 3 and 4 are not declared in this class. If a sender writes them, protobuf-net keeps
		/// them in the extension store, so they survive a read followed by a write.
		/// </summary>
		private	int _starLevel = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"starLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int starLevel
		{
			get { return _starLevel; }
			set { _starLevel = value; }
		}
		/// <summary>
		/// A plain int at tag 6 with no bound checks. Any range the caller relies on is not
		/// enforced by this class.
		/// </summary>
		private	int _rateProgress = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rateProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rateProgress
		{
			get { return _rateProgress; }
			set { _rateProgress = value; }
		}
		/// <summary>
		/// Tag 7 here, unlike tag 11 for the leftExp field in EquipmentInfo.
		/// </summary>
		private	int _leftExp = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"leftExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int leftExp
		{
			get { return _leftExp; }
			set { _leftExp = value; }
		}
		/// <summary>
		/// Two EquipWashInfo references under tags 8 and 9. Each is null unless set or read from
		/// the wire, so callers must check both for null before using them.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.equip.EquipWashInfo _crtWashInfo = null;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"crtWashInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.equip.EquipWashInfo))]
        				
		public net.telderix.gecaoshoulie.mgameproto.equip.EquipWashInfo crtWashInfo
        {
            get { return _crtWashInfo; }
            set { _crtWashInfo = value; }
        }
		/// <summary>
		/// A separate object from crtWashInfo. Reading a message fills each one only from its own
		/// tag, and nothing here copies one into the other.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.equip.EquipWashInfo _tmpWashInfo = null;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"tmpWashInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.equip.EquipWashInfo))]
        				
		public net.telderix.gecaoshoulie.mgameproto.equip.EquipWashInfo tmpWashInfo
        {
            get { return _tmpWashInfo; }
            set { _tmpWashInfo = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//com.proto.protobuf.Equip.MechaEquipSlotInfoArray
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MechaEquipSlotInfoArray")]
	public class MechaEquipSlotInfoArray : global::ProtoBuf.IExtensible
	{
        
        private global::ProtoBuf.IExtension extensionObject;				
		/// <summary>
		/// Same layout as EquipmentArray: the list at tag 11 and the timestamp at tag 12, with the
		/// element type changed to MechaEquipSlotInfo.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.MechaEquipSlotInfo> _slotList = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.MechaEquipSlotInfo>();
		[global::ProtoBuf.ProtoMember(11, Name=@"slotList", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.MechaEquipSlotInfo> slotList { get { return _slotList; } }
			/// <summary>
			/// A long at tag 12; 0 is omitted when written and read back as 0.
			/// </summary>
			private	long _lastUpdatedTime = default(long);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//com.proto.protobuf.Equip.EquipEquipmentUpPreviewProtoBufRequest
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipEquipmentUpPreviewProtoBufRequest")]
	public class EquipEquipmentUpPreviewProtoBufRequest : global::ProtoBuf.IExtensible
	{
        
        private global::ProtoBuf.IExtension extensionObject;				
		/// <summary>
		/// Same equipId and equipSeq pair at tags 1 and 2 as the level-up request.
		/// </summary>
		private	int _equipId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"equipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int equipId
		{
			get { return _equipId; }
			set { _equipId = value; }
		}

		
		private	long _equipSeq = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equipSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long equipSeq
		{
			get { return _equipSeq; }
			set { _equipSeq = value; }
		}
		/// <summary>
		/// An int selector at tag 3. The class defines no set of valid values, so any int is sent
		/// as given, and 0 is not written.
		/// </summary>
		private	int _previewType = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"previewType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int previewType
		{
			get { return _previewType; }
			set { _previewType = value; }
		}
		/// <summary>
		/// A target level at tag 4, separate from the level field (tag 5) in EquipmentInfo.
		/// </summary>
		private	int _level = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//com.proto.protobuf.Equip.EquipEquipmentUpPreviewProtoBufResponse
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipEquipmentUpPreviewProtoBufResponse")]
	public class EquipEquipmentUpPreviewProtoBufResponse : global::ProtoBuf.IExtensible
	{
        
        private global::ProtoBuf.IExtension extensionObject;				
		/// <summary>
		/// The preview reply declares only the embedded request and the extension store, so any
		/// other field it receives is kept in the extension store rather than in a typed property.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.equip.EquipEquipmentUpPreviewProtoBufRequest _orgReqObj = null;
		
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]		
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.equip.EquipEquipmentUpPreviewProtoBufRequest))]
        				
		public net.telderix.gecaoshoulie.mgameproto.equip.EquipEquipmentUpPreviewProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }


        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//com.proto.protobuf.Equip.EquipGetEquipByMechaIdProtoBufRequest
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipGetEquipByMechaIdProtoBufRequest")]
	public class EquipGetEquipByMechaIdProtoBufRequest : global::ProtoBuf.IExtensible
	{
        
        /// <summary>
        /// No declared fields: a new instance serializes to an empty message, and anything read
        /// into it goes to the extension store.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;				
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//com.proto.protobuf.Equip.EquipGetEquipByMechaIdProtoBufResponse
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipGetEquipByMechaIdProtoBufResponse")]
	public class EquipGetEquipByMechaIdProtoBufResponse : global::ProtoBuf.IExtensible
	{
        
        private global::ProtoBuf.IExtension extensionObject;				
		/// <summary>
		/// Like the preview reply, this declares only orgReqObj at tag 199 besides the extension
		/// store.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.equip.EquipGetEquipByMechaIdProtoBufRequest _orgReqObj = null;
		
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]		
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.equip.EquipGetEquipByMechaIdProtoBufRequest))]
        				
		public net.telderix.gecaoshoulie.mgameproto.equip.EquipGetEquipByMechaIdProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }


        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//com.proto.protobuf.Equip.EquipGetSlotWashPropsProtoBufRequest
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipGetSlotWashPropsProtoBufRequest")]
	public class EquipGetSlotWashPropsProtoBufRequest : global::ProtoBuf.IExtensible
	{
        
        /// <summary>
        /// Another request with no declared fields; it is sent as zero bytes unless extension data
        /// is present.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;				
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//com.proto.protobuf.Equip.EquipGetSlotWashPropsProtoBufResponse
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipGetSlotWashPropsProtoBufResponse")]
	public class EquipGetSlotWashPropsProtoBufResponse : global::ProtoBuf.IExtensible
	{
        
        private global::ProtoBuf.IExtension extensionObject;				
		/// <summary>
		/// References a type from another namespace. Its fields are not part of this class, and the
		/// reference is null unless a tag 1 message arrives.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.herogrow.MechaLeaderInfo _mechaLeaderInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaLeaderInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.herogrow.MechaLeaderInfo))]
        				
		public net.telderix.gecaoshoulie.mgameproto.herogrow.MechaLeaderInfo mechaLeaderInfo
        {
            get { return _mechaLeaderInfo; }
            set { _mechaLeaderInfo = value; }
        }
		/// <summary>
		/// Embedded request at tag 199. Like mechaLeaderInfo, it is only filled when its tag is
		/// present.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.equip.EquipGetSlotWashPropsProtoBufRequest _orgReqObj = null;
		
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]		
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.equip.EquipGetSlotWashPropsProtoBufRequest))]
        				
		public net.telderix.gecaoshoulie.mgameproto.equip.EquipGetSlotWashPropsProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }


        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//com.proto.protobuf.Equip.EquipGoAdvanceEquipmentProtoBufRequest
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipGoAdvanceEquipmentProtoBufRequest")]
	public class EquipGoAdvanceEquipmentProtoBufRequest : global::ProtoBuf.IExtensible
	{
        
        private global::ProtoBuf.IExtension extensionObject;				
		/// <summary>
		/// Same three fields and tags as the level-up request: equipId at 1, equipSeq at 2 and
		/// costEquips at 3.
		/// </summary>
		private	int _equipId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"equipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int equipId
		{
			get { return _equipId; }
			set { _equipId = value; }
		}

		
		private	long _equipSeq = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equipSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long equipSeq
		{
			get { return _equipSeq; }
			set { _equipSeq = value; }
		}
		/// <summary>
		/// Starts empty and is never reassigned; callers fill it with Add before sending, and
		/// reading appends entries in wire order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry> _costEquips = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry>();
		[global::ProtoBuf.ProtoMember(3, Name=@"costEquips", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry> costEquips { get { return _costEquips; } }
		
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//com.proto.protobuf.Equip.EquipGoAdvanceEquipmentProtoBufResponse
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipGoAdvanceEquipmentProtoBufResponse")]
	public class EquipGoAdvanceEquipmentProtoBufResponse : global::ProtoBuf.IExtensible
	{
        
        private global::ProtoBuf.IExtension extensionObject;				
		/// <summary>
		/// A single EquipmentInfo at tag 1, with the same misspelt name as in the level-up reply.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo _equpInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"equpInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo))]
        				
		public net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo equpInfo
        {
            get { return _equpInfo; }
            set { _equpInfo = value; }
        }
		/// <summary>
		/// The list at tag 4 is separate from equpInfo at tag 1. Tags 2 and 3 are not declared, so
		/// they would go to the extension store if received.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo> _equipItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo>();
		[global::ProtoBuf.ProtoMember(4, Name=@"equipItems", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo> equipItems { get { return _equipItems; } }
		/// <summary>
		/// The advance request echoed under tag 199.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.equip.EquipGoAdvanceEquipmentProtoBufRequest _orgReqObj = null;
		
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]		
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.equip.EquipGoAdvanceEquipmentProtoBufRequest))]
        				
		public net.telderix.gecaoshoulie.mgameproto.equip.EquipGoAdvanceEquipmentProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }


        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//com.proto.protobuf.Equip.EquipResonanceInfo
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipResonanceInfo")]
	public class EquipResonanceInfo : global::ProtoBuf.IExtensible
	{
        
        private global::ProtoBuf.IExtension extensionObject;				
		/// <summary>
		/// Two ints at tags 1 and 2, both defaulting to 0 and omitted when 0. Nothing in this class
		/// checks them against each other.
		/// </summary>
		private	int _resonanceType = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"resonanceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int resonanceType
		{
			get { return _resonanceType; }
			set { _resonanceType = value; }
		}
		private	int _resonanceLevel = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"resonanceLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int resonanceLevel
		{
			get { return _resonanceLevel; }
			set { _resonanceLevel = value; }
		}
		/// <summary>
		/// Attribute entries at tag 3, appended on read and kept in received order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> _equipResonanceInfos = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
		[global::ProtoBuf.ProtoMember(3, Name=@"equipResonanceInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> equipResonanceInfos { get { return _equipResonanceInfos; } }
		
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//com.proto.protobuf.Equip.EquipAutoLevelUpInfo
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipAutoLevelUpInfo")]
	public class EquipAutoLevelUpInfo : global::ProtoBuf.IExtensible
	{
        
        private global::ProtoBuf.IExtension extensionObject;				
		/// <summary>
		/// Named equipmentId, unlike equipId in the other records, but still at tag 1. On the wire
		/// only the tag matters, so data stays compatible with records that use equipId at tag 1 as
		/// long as the type matches.
		/// </summary>
		private	int _equipmentId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"equipmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int equipmentId
		{
			get { return _equipmentId; }
			set { _equipmentId = value; }
		}
		/// <summary>
		/// Tag 2 long, the same tag and type as equipSeq in EquipmentInfo.
		/// </summary>
		private	long _equipSeq = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equipSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long equipSeq
		{
			get { return _equipSeq; }
			set { _equipSeq = value; }
		}
		/// <summary>
		/// oldLevel and newLevel are independent ints at tags 3 and 4. Nothing enforces newLevel
		/// &gt;= oldLevel, and equal values are stored as they are.
		/// </summary>
		private	int _oldLevel = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"oldLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int oldLevel
		{
			get { return _oldLevel; }
			set { _oldLevel = value; }
		}
		/// <summary>
		/// Example: oldLevel 0 with newLevel 5 sends only the newLevel field (key byte 0x20, value
		/// byte 5), because the zero is omitted.
		/// </summary>
		private	int _newLevel = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"newLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int newLevel
		{
			get { return _newLevel; }
			set { _newLevel = value; }
		}

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//com.proto.protobuf.Equip.EquipResonanceInfoArray
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipResonanceInfoArray")]
	public class EquipResonanceInfoArray : global::ProtoBuf.IExtensible
	{
        
        private global::ProtoBuf.IExtension extensionObject;				
		/// <summary>
		/// The list uses tag 1 while lastUpdatedTime keeps tag 12, unlike the two other array
		/// wrappers, which put their lists at tag 11.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.EquipResonanceInfo> _equipResonanceInfoList = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.EquipResonanceInfo>();
		[global::ProtoBuf.ProtoMember(1, Name=@"equipResonanceInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.EquipResonanceInfo> equipResonanceInfoList { get { return _equipResonanceInfoList; } }
			/// <summary>
			/// Tag 12 long, as in the other wrappers. A 0 value is not sent.
			/// </summary>
			private	long _lastUpdatedTime = default(long);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//com.proto.protobuf.Equip.EquipWashInfo
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipWashInfo")]
	public class EquipWashInfo : global::ProtoBuf.IExtensible
	{
        
        /// <summary>
        /// Reroll record; MechaEquipSlotInfo holds two of them, one at tag 8 and one at tag 9.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;				
		/// <summary>
		/// affixId at tag 1 and affixType at tag 2 are ints with DefaultValue 0, so an affix with
		/// id or type 0 is not written and reads back as 0.
		/// </summary>
		private	int _affixId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"affixId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int affixId
		{
			get { return _affixId; }
			set { _affixId = value; }
		}
		private	int _affixType = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"affixType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int affixType
		{
			get { return _affixType; }
			set { _affixType = value; }
		}
		/// <summary>
		/// Attribute list at tag 3, append-on-read like the others.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> _washPropInfos = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
		[global::ProtoBuf.ProtoMember(3, Name=@"washPropInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> washPropInfos { get { return _washPropInfos; } }
			/// <summary>
			/// Tag 5 is used and tag 4 is skipped, so a tag 4 field in the input ends up in the
			/// extension store.
			/// </summary>
			private	long _fightValue = default(long);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long fightValue
		{
			get { return _fightValue; }
			set { _fightValue = value; }
		}

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//com.proto.protobuf.Equip.EquipMountEquipmentProtoBufRequest
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipMountEquipmentProtoBufRequest")]
	public class EquipMountEquipmentProtoBufRequest : global::ProtoBuf.IExtensible
	{
        
        private global::ProtoBuf.IExtension extensionObject;				
		/// <summary>
		/// The only field of the mount request: repeated map entries at tag 1. An empty list
		/// produces an empty message, and entries go out in list order with any duplicates
		/// included.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry> _needMountEquips = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry>();
		[global::ProtoBuf.ProtoMember(1, Name=@"needMountEquips", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.LongIntMapEntry> needMountEquips { get { return _needMountEquips; } }
		
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	//com.proto.protobuf.Equip.EquipMountEquipmentProtoBufResponse
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EquipMountEquipmentProtoBufResponse")]
	public class EquipMountEquipmentProtoBufResponse : global::ProtoBuf.IExtensible
	{
        
        private global::ProtoBuf.IExtension extensionObject;				
		/// <summary>
		/// Repeated EquipmentInfo at tag 1. The property name is spelled newMountedEqups, and the
		/// same spelling is used in the wire name. Reading appends to the list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo> _newMountedEqups = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo>();
		[global::ProtoBuf.ProtoMember(1, Name=@"newMountedEqups", DataFormat = global::ProtoBuf.DataFormat.Default)]

		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo> newMountedEqups { get { return _newMountedEqups; } }
					
		/// <summary>
		/// The mount request echoed at tag 199, null when absent, as in the other replies.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.equip.EquipMountEquipmentProtoBufRequest _orgReqObj = null;
		
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]		
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.equip.EquipMountEquipmentProtoBufRequest))]
        				
		public net.telderix.gecaoshoulie.mgameproto.equip.EquipMountEquipmentProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }


        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
}
