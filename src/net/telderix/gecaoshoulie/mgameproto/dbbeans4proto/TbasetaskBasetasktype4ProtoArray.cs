/*
 * Wraps a list of task type records and two long timestamps into one protobuf-net message. The
 * list sits at field 2, and each item is written as a nested message in list order. The longs at
 * fields 1 and 8 are left off the wire when they are zero. Readers and writers share the single
 * list instance exposed by the getter.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{     
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TbasetaskBasetasktype4ProtoArray")]
    public class TbasetaskBasetasktype4ProtoArray : global::ProtoBuf.IExtensible
    {  
        public TbasetaskBasetasktype4ProtoArray() {}      
        /// <summary>
        /// Readonly and created with the object, so the list is never null and cannot be replaced.
        /// Callers fill it with Add, and a read into an existing instance appends to the list
        /// instead of clearing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TbasetaskBasetasktype4Proto> _tbasetaskBasetasktypeItems = new global::System.Collections.Generic.List<TbasetaskBasetasktype4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tbasetaskBasetasktypeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TbasetaskBasetasktype4Proto> tbasetaskBasetasktypeItems
        {
            get { return _tbasetaskBasetasktypeItems; }
        }
  
        /// <summary>
        /// Fields 1 and 8 are separate values, and nothing here keeps them in step.
        /// </summary>
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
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
