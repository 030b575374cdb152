/*
 * Defines the protobuf-net contracts for one star-condition record, a list of them, and a page
 * wrapping that list with paging counts. A record holds a request id, a condition id, six integer
 * parameters and a text intro, plus shared timestamp and flag fields. The page-to-list-to-record
 * nesting, the tag rules and the unknown-field handling work the same way as for the stage
 * records.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    #region Messages
    /// <summary>
    /// Flat record whose ints default to 0 and whose intro string defaults to "". Members at their
    /// default are omitted on write, so a zero parameter cannot be told apart from an absent one.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TpveStarrequst4Proto")]
    public class TpveStarrequst4Proto : global::ProtoBuf.IExtensible
    {
        private int _requestId;
        private int _conditionId;
        private int _canshu1;
        private int _canshu2;
        private int _canshu3;
        private int _canshu4;
        private int _canshu5;
        private int _canshu6;
        private string _conditionIntro = "";
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        /// <summary>
        /// Stays null until the extension call at the end of the class creates it or the serializer
        /// stores an unknown field.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Tag 1 has no DefaultValue attribute. Tag 2 is not used by this contract, and the next
        /// member starts at 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"requestId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int requestId
        {
            get => _requestId;
            set => _requestId = value;
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"conditionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int conditionId
        {
            get => _conditionId;
            set => _conditionId = value;
        }
        /// <summary>
        /// The six parameters take consecutive tags 4 to 9, so each one encodes with a one-byte
        /// key. A value of 0 is skipped, and a negative value costs 10 bytes as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"canshu1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int canshu1
        {
            get => _canshu1;
            set => _canshu1 = value;
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"canshu2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int canshu2
        {
            get => _canshu2;
            set => _canshu2 = value;
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"canshu3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int canshu3
        {
            get => _canshu3;
            set => _canshu3 = value;
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"canshu4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int canshu4
        {
            get => _canshu4;
            set => _canshu4 = value;
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"canshu5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int canshu5
        {
            get => _canshu5;
            set => _canshu5 = value;
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"canshu6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int canshu6
        {
            get => _canshu6;
            set => _canshu6 = value;
        }
        /// <summary>
        /// Tag 17 is past the single-byte key range, so its key takes two bytes: 17 &lt;&lt; 3 | 2
        /// = 138. Tags 10 to 16 are not used.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"conditionIntro", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string conditionIntro
        {
            get => _conditionIntro;
            set => _conditionIntro = value;
        }
        /// <summary>
        /// These tags, 189 to 191, match the shared fields of the stage record, each with a
        /// two-byte key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get => _added_time_long;
            set => _added_time_long = value;
        }
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get => _lastupdated_time_long;
            set => _lastupdated_time_long = value;
        }
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get => _del_flag;
            set => _del_flag = value;
        }
        /// <summary>
        /// Same unknown-field store pattern as the other contracts. A null return means nothing
        /// unrecognised has been kept.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Batch of star-condition records with two independent long values under tags 1 and 8.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TpveStarrequst4ProtoArray")]
    public class TpveStarrequst4ProtoArray : global::ProtoBuf.IExtensible
    {
        private long _lastUpdateTime;
        private long _lastUpdatedTime;
        private global::ProtoBuf.IExtension extensionObject;

    
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get => _lastUpdateTime;
            set => _lastUpdateTime = value;
        }
        /// <summary>
        /// This list is never null and has no setter. The serializer appends each tag-2 element to
        /// it, so reading into an already filled instance adds to the existing entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"tpveStarrequstItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TpveStarrequst4Proto> tpveStarrequstItems { get; } = new global::System.Collections.Generic.List<TpveStarrequst4Proto>();

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get => _lastUpdatedTime;
            set => _lastUpdatedTime = value;
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Page wrapper: an optional nested list plus three counts that are always written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TpveStarrequst4ProtoDataPage")]
    public class TpveStarrequst4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        private TpveStarrequst4ProtoArray _tpveStarrequstArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Null when the incoming page lacks tag 1, since no initializer creates it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tpveStarrequstArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TpveStarrequst4ProtoArray tpveStarrequstArray
        {
            get => _tpveStarrequstArray;
            set => _tpveStarrequstArray = value;
        }
        /// <summary>
        /// Written even when zero because IsRequired is set, unlike the optional members elsewhere
        /// in these contracts.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get => _totalCount;
            set => _totalCount = value;
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get => _pageSize;
            set => _pageSize = value;
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get => _pageNo;
            set => _pageNo = value;
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    #endregion
}
