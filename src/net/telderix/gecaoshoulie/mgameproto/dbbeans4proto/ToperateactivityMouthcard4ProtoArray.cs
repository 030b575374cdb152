/*
 * Defines protobuf-net contracts for monthly-card offers: a single record holding reward text,
 * card type, payment id and duration, and a list wrapper that gathers records with two update-time
 * stamps. Records are added to the wrapper's list, and each class keeps unknown wire fields in its
 * own extension object so a read-and-write round trip keeps them. The creation, update and
 * deletion fields reuse tags 189 to 191 with the same types as the item-send-limit record.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	
	/// <summary>
	/// One monthly-card offer; the reward is a string under tag 6 and the creation, update and
	/// deletion fields sit at tags 189 to 191.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityMouthcard4Proto")]
	public class ToperateactivityMouthcard4Proto : global::ProtoBuf.IExtensible
	{
        /// <summary>
        /// Starts empty to match DefaultValue(""), so a message without tag 6 reads back as an
        /// empty string, not null.
        /// </summary>
        private string _itemReward = string.Empty;
        private int _cardType;

        [DefaultValue("")]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string itemReward
        {
            get { return _itemReward; }
            set { _itemReward = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cardType
        {
            get { return _cardType; }
            set { _cardType = value; }
        }
        private int _payId;

        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"payId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int payId
        {
            get { return _payId; }
            set { _payId = value; }
        }
        private int _continueTime;

        [DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"continueTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int continueTime
        {
            get { return _continueTime; }
            set { _continueTime = value; }
        }
        private long _added_time_long;

        /// <summary>
        /// Same tag, type and default as the added time in the send-limit record, so one reader can
        /// decode this field from either record type.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        
        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        
        private int _del_flag;
        /// <summary>
        /// Zero is the default and is not written, so a missing flag and a flag of 0 look the same
        /// to readers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Keeps wire fields with tags this class does not declare, so they are written back out
        /// when the record is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

        /// <summary>
        /// Batch of monthly-card records; lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are
        /// separate fields, and setting one does not change the other.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityMouthcard4ProtoArray")]
	public class ToperateactivityMouthcard4ProtoArray : global::ProtoBuf.IExtensible
	{
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Readonly and built with the object, so the getter never returns null and the same list
        /// is filled in place.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityMouthcard4Proto> _toperateactivityMouthcardItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityMouthcard4Proto>();

        [global::ProtoBuf.ProtoMember(2, Name=@"toperateactivityMouthcardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityMouthcard4Proto> toperateactivityMouthcardItems
        {
            get { return _toperateactivityMouthcardItems; }
        }
        private long _lastUpdatedTime;

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
