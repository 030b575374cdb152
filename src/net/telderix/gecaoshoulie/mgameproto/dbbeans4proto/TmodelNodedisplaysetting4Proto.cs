/*
 * Holds a model-node display record, a list wrapper and a paged wrapper as protobuf-net contracts,
 * so the game can exchange them as Protocol Buffers messages. Each class is a set of properties
 * over private fields. protobuf-net writes only the members that carry ProtoMember, each under its
 * field number, and builds objects on read through the public parameterless constructors. A page
 * refers to one array, and the array owns the list of records, so a full page nests three levels
 * deep. Every class keeps an extension slot, so fields it does not declare survive a read followed
 * by a write.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    /// <summary>
    /// The contract Name fixes the message name protobuf-net uses for this type, independent of the
    /// C# class name.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmodelNodedisplaysetting4Proto")]
    public class TmodelNodedisplaysetting4Proto : global::ProtoBuf.IExtensible {
        public TmodelNodedisplaysetting4Proto() {}
        
        private int _id;
        /// <summary>
        /// IsRequired = true makes protobuf-net always write this field, even when the value is 0.
        /// TwosComplement encodes it as a plain varint, so a negative id takes the full 10 bytes on
        /// the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Starts as string.Empty rather than null. When the incoming data has no field 2, the
        /// property keeps that empty value after a read.
        /// </summary>
        private string _modelName = string.Empty;
        /// <summary>
        /// With IsRequired = false, protobuf-net skips writing the field when the value equals this
        /// default. An empty modelName therefore produces no bytes, and the reader falls back to
        /// string.Empty.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"modelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string modelName {
            get { return _modelName; }
            set { _modelName = value; }
        }
            
        private string _animationName = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"animationName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string animationName {
            get { return _animationName; }
            set { _animationName = value; }
        }

        private string _node1 = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"node1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string node1 {
            get { return _node1; }
            set { _node1 = value; }
        }

        /// <summary>
        /// The three node slots repeat the same pattern: a name, then a from-time and a to-time as
        /// floats that default to 0. Nothing in this class checks that from is below to or that a
        /// name is set before its times.
        /// </summary>
        private float _hideFromTime1 = default(float);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hideFromTime1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float hideFromTime1 {
            get { return _hideFromTime1; }
            set { _hideFromTime1 = value; }
        }

        private float _hideToTime1 = default(float);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hideToTime1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float hideToTime1 {
            get { return _hideToTime1; }
            set { _hideToTime1 = value; }
        }

        private string _node2 = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"node2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string node2 {
            get { return _node2; }
            set { _node2 = value; }
        }

        private float _hideFromTime2 = default(float);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"hideFromTime2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float hideFromTime2 {
            get { return _hideFromTime2; }
            set { _hideFromTime2 = value; }
        }

        private float _hideToTime2 = default(float);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hideToTime2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float hideToTime2 {
            get { return _hideToTime2; }
            set { _hideToTime2 = value; }
        }

        private string _node3 = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"node3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string node3 {
            get { return _node3; }
            set { _node3 = value; }
        }

        private float _hideFromTime3 = default(float);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"hideFromTime3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float hideFromTime3 {
            get { return _hideFromTime3; }
            set { _hideFromTime3 = value; }
        }

        private float _hideToTime3 = default(float);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"hideToTime3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float hideToTime3 {
            get { return _hideToTime3; }
            set { _hideToTime3 = value; }
        }

        /// <summary>
        /// Field numbers 189 to 191 lie above 15, so each key needs two varint bytes; for example,
        /// 189 gives the key (189 &lt;&lt; 3) | 0 = 1512, which takes two bytes. Each value is
        /// written only when it differs from 0.
        /// </summary>
        private long _added_time_long = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        private long _lastupdated_time_long = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        /// <summary>
        /// Written only when non-zero, because of the DefaultValue of 0. Any other integer is
        /// carried through unchanged.
        /// </summary>
        private int _del_flag = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Keeps the unknown fields met while reading. Extensible.GetExtensionObject creates the
        /// store only when createIfMissing is true and otherwise can return null, so records
        /// without unknown data allocate nothing extra.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Wraps a list of records together with two update timestamps in one message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmodelNodedisplaysetting4ProtoArray")]
    public class TmodelNodedisplaysetting4ProtoArray : global::ProtoBuf.IExtensible {
        public TmodelNodedisplaysetting4ProtoArray() {}
        
        /// <summary>
        /// The field is readonly and the property has no setter, so the list always exists, is
        /// never null, and keeps the same reference. Callers add, remove or clear items in place
        /// instead of replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TmodelNodedisplaysetting4Proto> _tmodelNodedisplaysettingItems = new global::System.Collections.Generic.List<TmodelNodedisplaysetting4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tmodelNodedisplaysettingItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TmodelNodedisplaysetting4Proto> tmodelNodedisplaysettingItems {
            get { return _tmodelNodedisplaysettingItems; }
        }
  
        private long _lastUpdateTime = default(long);
        /// <summary>
        /// Field 1 and field 8 are separate long values with their own tags. Each is written only
        /// when non-zero, and setting one never touches the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Pairs one array of records with three page counters in a single message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmodelNodedisplaysetting4ProtoDataPage")]
    public class TmodelNodedisplaysetting4ProtoDataPage : global::ProtoBuf.IExtensible {
        public TmodelNodedisplaysetting4ProtoDataPage() {}
        
        /// <summary>
        /// Starts as null, unlike the list inside the array. Code reading a page must check it
        /// before reaching tmodelNodedisplaysettingItems.
        /// </summary>
        private TmodelNodedisplaysetting4ProtoArray _tmodelNodedisplaysettingArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tmodelNodedisplaysettingArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TmodelNodedisplaysetting4ProtoArray tmodelNodedisplaysettingArray {
            get { return _tmodelNodedisplaysettingArray; }
            set { _tmodelNodedisplaysettingArray = value; }
        }

        private int _totalCount;
        /// <summary>
        /// All three counters are marked IsRequired = true, so they are written even when they are
        /// 0. A page with no records still sends totalCount 0 together with its pageSize and
        /// pageNo.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo {
            get { return _pageNo; }
            set { _pageNo = value; }
        }

        /// <summary>
        /// Same extension slot as the other two classes. Each instance holds its own unknown
        /// fields, so the data kept on a page is separate from the data kept on the array it refers
        /// to.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
