/*
 * Describes one mysterious mine record: its id, a minimum refresh time, a list of refresh-time
 * values, a cap on the resources that can be taken, and shared bookkeeping fields for creation
 * time, last update and a delete flag. Only id is required. Every other scalar is optional and is
 * left off the wire while it holds zero, so a reader cannot tell an explicit zero from an absent
 * field. protobuf-net fills the list in place.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    // Message TmineMysteriousmine4Proto
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TmineMysteriousmine4Proto")]
    public class TmineMysteriousmine4Proto : global::ProtoBuf.IExtensible {
        public TmineMysteriousmine4Proto() {}
  
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id {
            get { return _id; }
            set { _id = value; }
        }
  
        private int _brushMinimumTime;
        /// <summary>
        /// Optional with DefaultValue 0: a zero is skipped on write, and a missing field reads back
        /// as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"brushMinimumTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int brushMinimumTime {
            get { return _brushMinimumTime; }
            set { _brushMinimumTime = value; }
        }
  
        /// <summary>
        /// Readonly and created up front, so the property never returns null and protobuf-net
        /// appends decoded elements into it. With no IsPacked setting, each element is written
        /// under its own field-3 tag.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _nextBrushTimeSection = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nextBrushTimeSection", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> nextBrushTimeSection {
            get { return _nextBrushTimeSection; }
        }
  
        private int _getResourcesUpperLimit;
        /// <summary>
        /// A zero cap is indistinguishable from no cap on the wire, because both arrive as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"getResourcesUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int getResourcesUpperLimit {
            get { return _getResourcesUpperLimit; }
            set { _getResourcesUpperLimit = value; }
        }
  
        private long _added_time_long;
        /// <summary>
        /// Field numbers 189 to 191 sit far above the others, and each needs a two-byte tag: 189
        /// becomes (189&lt;&lt;3)|0 = 1512. The same three numbers recur on the transformation
        /// record.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
  
        private long _lastupdated_time_long;
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
  
        private int _del_flag;
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Keeps fields this contract does not declare, so re-serializing the object writes them
        /// back.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
