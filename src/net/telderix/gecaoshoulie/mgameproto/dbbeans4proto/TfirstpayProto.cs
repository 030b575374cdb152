/*
 * Defines protobuf-net wire contracts for a record with an integer id, a diamond count and an item
 * reward string, and a container that holds a list of such records plus two timestamps. The
 * attributes alone decide the wire format: tag numbers identify fields, and values equal to their
 * DefaultValue are not written. Each class keeps an extension object, so fields with tags it does
 * not declare are kept across a read and write.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
     /// <summary>
     /// Record type; tags 189 to 191 use the same numbers and types as in TfccolorFccolor4Proto.
     /// </summary>
     [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TfirstpayFirstpay4Proto")]
         public class TfirstpayFirstpay4Proto : global::ProtoBuf.IExtensible
         {
         private int _id;
         /// <summary>
         /// Starts as string.Empty to match DefaultValue(""), so a record read without tag 4 holds
         /// an empty string, not null.
         /// </summary>
         private string _itemReward = string.Empty;
         private int _diamondNum;
		private long _added_time_long;
		private long _lastupdated_time_long;
		private int _del_flag;
		private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Required, so the id is written even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Tag 2 is encoded as a varint; a value of 0 matches the DefaultValue and is not written.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"diamondNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diamondNum
        {
            get { return _diamondNum; }
            set { _diamondNum = value; }
        }

        /// <summary>
        /// Tag 4 follows tag 2; no member of this class uses tag 3, and tag order on the wire does
        /// not depend on property order.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string itemReward
        {
            get { return _itemReward; }
            set { _itemReward = value; }
        }
    
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

        /// <summary>
        /// Hands protobuf-net the lazily created extension object, which holds fields with tags not
        /// declared in this class.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Container of first-pay records; lastUpdateTime and lastUpdatedTime are separate fields under
    /// tags 1 and 8.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TfirstpayFirstpay4ProtoArray")]
    public class TfirstpayFirstpay4ProtoArray : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Getter-only and readonly, so deserialization appends into this list, and callers fill it
		/// through the getter before serializing.
		/// </summary>
		private 	readonly global::System.Collections.Generic.List<TfirstpayFirstpay4Proto> _tfirstpayFirstpayItems = new global::System.Collections.Generic.List<TfirstpayFirstpay4Proto>();
        private long _lastUpdateTime;
		private long _lastUpdatedTime;
        /// <summary>
        /// Each item is written as its own length-prefixed nested message, repeated under tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"tfirstpayFirstpayItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TfirstpayFirstpay4Proto> tfirstpayFirstpayItems
        {
            get { return _tfirstpayFirstpayItems; }
        }
    
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
