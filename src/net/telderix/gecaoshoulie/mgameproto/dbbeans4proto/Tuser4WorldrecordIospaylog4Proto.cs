/*
 * Holds one iOS in-app purchase receipt log entry as a protobuf-net contract, so it can be written
 * to and read from the protobuf wire format used with the server. Each property is a plain backing
 * field with a ProtoMember tag. The tag number, not the property name or its place in the class,
 * identifies the field on the wire. Fields that a reader does not recognise are kept in the
 * extension object, so they survive when the record is written again.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
        [Serializable, ProtoContract(Name=@"Tuser4WorldrecordIospaylog4Proto")]
        public class Tuser4WorldrecordIospaylog4Proto : IExtensible
        {
                /// <summary>
                /// Tag 1 is required and has no DefaultValue, so it is always written, even when it
                /// is zero.
                /// </summary>
                private int _receiptlogId;
                [ProtoMember(1, IsRequired = true, Name=@"receiptlogId", DataFormat = DataFormat.TwosComplement)]
                public int receiptlogId
                {
                    get { return _receiptlogId; }
                    set { _receiptlogId = value; }
                }
                /// <summary>
                /// Strings start out empty, so a record read without this optional field gives an
                /// empty string rather than null. Because an empty value matches the DefaultValue,
                /// it is left off the wire.
                /// </summary>
                private string _useriIp = string.Empty;
                [DefaultValue("")]
                [ProtoMember(2, IsRequired = false, Name=@"useriIp", DataFormat = DataFormat.Default)]
                public string useriIp
                {
                    get { return _useriIp; }
                    set { _useriIp = value; }
                }
                /// <summary>
                /// TwosComplement writes an ordinary varint. Values from 0 to 127 take one byte,
                /// while a negative value such as -1 takes ten bytes.
                /// </summary>
                private int _zoneId;
                [ProtoMember(3, IsRequired = false, Name=@"zoneId", DataFormat = DataFormat.TwosComplement)]
                [DefaultValue(default(int))]
                public int zoneId
                {
                    get { return _zoneId; }
                    set { _zoneId = value; }
                }
                /// <summary>
                /// The DefaultValue has no effect on writing here: IsRequired true makes
                /// protobuf-net write the field every time, including when it is zero. The same
                /// holds for every required field below.
                /// </summary>
                private int _playerId;
                [ProtoMember(4, IsRequired = true, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
                [DefaultValue(default(int))]
                public int playerId
                {
                    get { return _playerId; }
                    set { _playerId = value; }
                }
                private int _userId;
                [ProtoMember(5, IsRequired = true, Name=@"userId", DataFormat = DataFormat.TwosComplement)]
                [DefaultValue(default(int))]
                public int userId
                {
                    get { return _userId; }
                    set { _userId = value; }
                }
                /// <summary>
                /// A required string is always written, so even an empty hash costs two bytes: the
                /// one-byte key for tag 6 and a zero length prefix.
                /// </summary>
                private string _iapReceiptJsonMd5 = string.Empty;
                [ProtoMember(6, IsRequired = true, Name=@"iapReceiptJsonMd5", DataFormat = DataFormat.Default)]
                [DefaultValue("")]
                public string iapReceiptJsonMd5
                {
                    get { return _iapReceiptJsonMd5; }
                    set { _iapReceiptJsonMd5 = value; }
                }
                private string _iapReceiptJson = string.Empty;
                [ProtoMember(7, IsRequired = true, Name=@"iapReceiptJson", DataFormat = DataFormat.Default)]
                [DefaultValue("")]
                public string iapReceiptJson
                {
                    get { return _iapReceiptJson; }
                    set { _iapReceiptJson = value; }
                }
                private string _reqHeaderJson = string.Empty;
                [ProtoMember(8, IsRequired = true, Name=@"reqHeaderJson", DataFormat = DataFormat.Default)]
                [DefaultValue("")]
                public string reqHeaderJson
                {
                    get { return _reqHeaderJson; }
                    set { _reqHeaderJson = value; }
                }
                private int _verifyStatus;
                [ProtoMember(9, IsRequired = true, Name=@"verifyStatus", DataFormat = DataFormat.TwosComplement)]
                [DefaultValue(default(int))]
                public int verifyStatus
                {
                    get { return _verifyStatus; }
                    set { _verifyStatus = value; }
                }
                /// <summary>
                /// The value is kept as a raw long. Nothing here converts it to a DateTime, so it
                /// passes through unchanged in whatever unit the sender used.
                /// </summary>
                private long _lastVerifyTimeLong;
                [ProtoMember(10, IsRequired = true, Name=@"lastVerifyTimeLong", DataFormat = DataFormat.TwosComplement)]
                [DefaultValue(default(long))]
                public long lastVerifyTimeLong
                {
                    get { return _lastVerifyTimeLong; }
                    set { _lastVerifyTimeLong = value; }
                }
                private string _lastVerifyJson = string.Empty;
                [ProtoMember(11, IsRequired = true, Name=@"lastVerifyJson", DataFormat = DataFormat.Default)]
                [DefaultValue("")]
                public string lastVerifyJson
                {
                    get { return _lastVerifyJson; }
                    set { _lastVerifyJson = value; }
                }
                /// <summary>
                /// Tags 189 to 191 are far above 1 to 11, so each needs a two-byte field key: (189
                /// &lt;&lt; 3) gives 1512, which is above 127. These fields are optional, so at
                /// zero they are not written at all.
                /// </summary>
                private long _added_time_long;
                [DefaultValue(default(long))]
                [ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = DataFormat.TwosComplement)]
                public long added_time_long
                {
                    get { return _added_time_long; }
                    set { _added_time_long = value; }
                }
                private long _lastupdated_time_long;
                [DefaultValue(default(long))]
                [ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
                public long lastupdated_time_long
                {
                    get { return _lastupdated_time_long; }
                    set { _lastupdated_time_long = value; }
                }
                private int _del_flag;
                [DefaultValue(default(int))]
                [ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = DataFormat.TwosComplement)]
                public int del_flag
                {
                    get { return _del_flag; }
                    set { _del_flag = value; }
                }
                /// <summary>
                /// Holds fields whose tags this contract does not declare.
                /// Extensible.GetExtensionObject creates it only when createIfMissing is true, so
                /// records with no unknown fields carry no extra object.
                /// </summary>
                private IExtension extensionObject;
                IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
}
