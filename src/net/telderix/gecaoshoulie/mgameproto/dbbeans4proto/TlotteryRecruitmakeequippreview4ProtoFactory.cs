/*
 * Defines three protobuf-net message contracts that nest one inside the next: one record, an array
 * type holding a list of records plus two update timestamps, and a page type holding an array plus
 * the total count, page size and page number. Each class implements IExtensible through a private
 * extension field, so fields read from the wire that this contract does not declare are kept on
 * the object rather than lost. Wire tags come from the ProtoMember attributes and must stay equal
 * to the tags used by whoever encodes or decodes the same messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using UnityEngine;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
								[System.Serializable]
								[ProtoContract(Name = @"TlotteryRecruitmakeequippreview4Proto")]
								public class TlotteryRecruitmakeequippreview4Proto : ProtoBuf.IExtensible
								{
									private int _id;
									/// <summary>
									/// IsRequired = true makes protobuf-net always write tag 1,
									/// even when id is 0. TwosComplement is plain varint encoding,
									/// so a negative id takes ten bytes on the wire.
									/// </summary>
									[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
									public int id
									{
										get { return _id; }
										set { _id = value; }
									}

									/// <summary>
									/// Starting at string.Empty, and matching the DefaultValue(""),
									/// means a new or unset instance returns an empty string rather
									/// than null.
									/// </summary>
									private string _itemPreview = string.Empty;
									[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemPreview", DataFormat = global::ProtoBuf.DataFormat.Default)]
									[DefaultValue("")]
									public string itemPreview
									{
										get { return _itemPreview; }
										set { _itemPreview = value; }
									}

									private long _added_time_long;
									/// <summary>
									/// With IsRequired = false and a default of 0, protobuf-net
									/// skips writing this field while it holds 0. A reader then
									/// sees it missing and leaves it at 0, so a zero timestamp and
									/// an absent one read back the same.
									/// </summary>
									[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
									[DefaultValue(default(long))]
									public long added_time_long
									{
										get { return _added_time_long; }
										set { _added_time_long = value; }
									}

									private long _lastupdated_time_long;
									/// <summary>
									/// Same rule as tag 189: a value of 0 is not written and reads
									/// back as 0.
									/// </summary>
									[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
									[DefaultValue(default(long))]
									public long lastupdated_time_long
									{
										get { return _lastupdated_time_long; }
										set { _lastupdated_time_long = value; }
									}

									private int _del_flag;
									/// <summary>
									/// Same rule as the timestamps: 0 is omitted on the wire, and
									/// any other value, including a negative one, is written as a
									/// varint.
									/// </summary>
									[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
									[DefaultValue(default(int))]
									public int del_flag
									{
										get { return _del_flag; }
										set { _del_flag = value; }
									}

									/// <summary>
									/// Created on first need by Extensible.GetExtensionObject when
									/// createIfMissing is true. It stays null while no unknown
									/// fields have been read or added.
									/// </summary>
									private ProtoBuf.IExtension extensionObject;

									IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
									{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
								}

								[System.Serializable]
								[ProtoContract(Name = @"TlotteryRecruitmakeequippreview4ProtoArray")]
								public class TlotteryRecruitmakeequippreview4ProtoArray : ProtoBuf.IExtensible
								{
									/// <summary>
									/// Readonly and created here, so the list is never null and
									/// cannot be replaced. Callers add, remove or clear entries in
									/// place.
									/// </summary>
									private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlotteryRecruitmakeequippreview4Proto> _tlotteryRecruitmakeequippreviewItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlotteryRecruitmakeequippreview4Proto>();
									[global::ProtoBuf.ProtoMember(2, Name=@"tlotteryRecruitmakeequippreviewItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
									public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlotteryRecruitmakeequippreview4Proto> tlotteryRecruitmakeequippreviewItems {
                                        get { return _tlotteryRecruitmakeequippreviewItems; }
                                    }
  
									private long _lastUpdateTime;
									/// <summary>
									/// Tag 1 here is separate from the record's tag 1, because tags
									/// only have to be unique within one message.
									/// </summary>
									[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
									[DefaultValue(default(long))]
									public long lastUpdateTime
									{
										get { return _lastUpdateTime; }
										set { _lastUpdateTime = value; }
									}

									private long _lastUpdatedTime;
									/// <summary>
									/// Uses tag 8, not 2, so the two timestamp fields sit on
									/// different tags. A value of 0 is not written.
									/// </summary>
									[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
									[DefaultValue(default(long))]
									public long lastUpdatedTime
									{
										get { return _lastUpdatedTime; }
										set { _lastUpdatedTime = value; }
									}

									private ProtoBuf.IExtension extensionObject;

									IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
									{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
								}

									
								[System.Serializable]
								[ProtoContract(Name = @"TlotteryRecruitmakeequippreview4ProtoDataPage")]
								public class TlotteryRecruitmakeequippreview4ProtoDataPage : ProtoBuf.IExtensible
								{
									/// <summary>
									/// Starts as null, so code reading a page must check it before
									/// it reaches tlotteryRecruitmakeequippreviewItems.
									/// </summary>
									private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlotteryRecruitmakeequippreview4ProtoArray _tlotteryRecruitmakeequippreviewArray = null;
									[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tlotteryRecruitmakeequippreviewArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
									public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlotteryRecruitmakeequippreview4ProtoArray tlotteryRecruitmakeequippreviewArray
									{
										get { return _tlotteryRecruitmakeequippreviewArray; }
										set { _tlotteryRecruitmakeequippreviewArray = value; }
									}
									private int _totalCount;
									/// <summary>
									/// totalCount, pageSize and pageNo are all required, so each is
									/// written even when it is 0.
									/// </summary>
									[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
									public int totalCount
									{
										get { return _totalCount; }
										set { _totalCount = value; }
									}

									private int _pageSize;
									[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
									public int pageSize
									{
										get { return _pageSize; }
										set { _pageSize = value; }
									}

									private int _pageNo;
									[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
									public int pageNo
									{
										get { return _pageNo; }
										set { _pageNo = value; }
									}

									private ProtoBuf.IExtension extensionObject;

									IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
									{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
								}
}
