/*
 * Wraps a list of boss records as one protobuf-net message, with two optional long timestamps at
 * tags 1 and 8. The list has no setter, so callers add records to the existing instance, and the
 * serializer writes one length-delimited tag 2 entry per record, in list order, appending them
 * again when reading. Both timestamps are skipped on write when they are 0.
 */
using System;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TlegionArmygroupboss4ProtoArray")]
    public class TlegionArmygroupboss4ProtoArray : global::ProtoBuf.IExtensible
    {

        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        private readonly List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlegionArmygroupboss4Proto> _tlegionArmygroupbossItems = new List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlegionArmygroupboss4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"tlegionArmygroupbossItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlegionArmygroupboss4Proto> tlegionArmygroupbossItems
        {
            get { return _tlegionArmygroupbossItems; }
        }

        /// <summary>
        /// This member uses tag 8, and tags 3 to 7 are unused. It is a separate field from
        /// lastUpdateTime at tag 1, and nothing here keeps the two equal.
        /// </summary>
        private long _lastUpdatedTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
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
