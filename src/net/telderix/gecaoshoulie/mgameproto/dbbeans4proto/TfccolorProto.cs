/*
 * Defines protobuf-net wire contracts for a color range record, a container that carries a list of
 * those records plus two timestamps, and a page wrapper that nests one container together with
 * total count, page size and page number. Data nests page, then container, then items, and the
 * attributes alone decide the wire format: tag numbers identify fields, and DefaultValue lets
 * protobuf-net skip writing values equal to the default. Each class keeps its own extension
 * object, so fields with tags it does not declare are kept across a read and write.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
     /// <summary>
     /// One color record; tags 1 to 5 carry the record's data and tags 189 to 191 carry the
     /// timestamp and delete-flag fields that TfirstpayFirstpay4Proto also declares under the same
     /// tags.
     /// </summary>
     [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TfccolorFccolor4Proto")]
         public class TfccolorFccolor4Proto : global::ProtoBuf.IExtensible
         {
         private int _colorId;
         private float _fcMin;
         private float _fcMax;
         /// <summary>
         /// Starts as string.Empty to match DefaultValue(""), so a record read without tag 4 or 5
         /// holds an empty string, not null.
         /// </summary>
         private string _color = string.Empty;
         private string _contrastExhibitionDescribe = string.Empty;
		private long _added_time_long;
		private long _lastupdated_time_long;
		private int _del_flag;
		/// <summary>
		/// Backing store for unknown fields, handed out through GetExtensionObject; it stays null
		/// until protobuf-net asks for it with createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// IsRequired makes the id be written even when it is 0, unlike the optional fields below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"colorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int colorId
        {
            get { return _colorId; }
            set { _colorId = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(float))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fcMin", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float fcMin
        {
            get { return _fcMin; }
            set { _fcMin = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(float))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fcMax", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float fcMax
        {
            get { return _fcMax; }
            set { _fcMax = value; }
        }

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string color
        {
            get { return _color; }
            set { _color = value; }
        }

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"contrastExhibitionDescribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string contrastExhibitionDescribe
        {
            get { return _contrastExhibitionDescribe; }
            set { _contrastExhibitionDescribe = value; }
        }
    
        /// <summary>
        /// Tag 189 sits far from tags 1 to 5; tag numbers, not property order, decide how the
        /// fields are matched on the wire.
        /// </summary>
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
        /// Explicit IExtensible member; the Extensible helper receives the field by ref, so it can
        /// create the extension object and store it in the field.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries a list of color records; lastUpdateTime uses tag 1 and lastUpdatedTime uses tag 8,
    /// so they are separate fields on the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TfccolorFccolor4ProtoArray")]
    public class TfccolorFccolor4ProtoArray : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Readonly with a getter only, so protobuf-net adds decoded items into this existing list
		/// instead of replacing it; an empty list puts nothing for tag 2 on the wire.
		/// </summary>
		private 	readonly global::System.Collections.Generic.List<TfccolorFccolor4Proto> _tfccolorFccolorItems = new global::System.Collections.Generic.List<TfccolorFccolor4Proto>();
        private long _lastUpdateTime;
		private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(2, Name=@"tfccolorFccolorItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TfccolorFccolor4Proto> tfccolorFccolorItems
        {
            get { return _tfccolorFccolorItems; }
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

        /// <summary>
        /// One page of color records: the nested container plus paging counters, all four marked
        /// required so each is written even when 0.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TfccolorFccolor4ProtoDataPage")]
        public class TfccolorFccolor4ProtoDataPage : global::ProtoBuf.IExtensible
        {
            private TfccolorFccolor4ProtoArray _tfccolorFccolorArray;
            private int _totalCount;
            private int _pageSize;
            private int _pageNo;
        
        /// <summary>
        /// Encoded as a length-prefixed nested message under tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tfccolorFccolorArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TfccolorFccolor4ProtoArray tfccolorFccolorArray
        {
            get { return _tfccolorFccolorArray; }
            set { _tfccolorFccolorArray = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }

            /// <summary>
            /// Unlike the other two classes, this field is declared after the properties; field
            /// order has no effect on the protobuf layout.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
}
