/*
 * Groups active-reward records into one list and stamps the batch with two time values, as a
 * contract that protobuf-net reads and writes. A page object carries one of these as its field
 * 100, so callers reach records through page, array, then list. Unknown fields met while reading
 * are kept in the extension store and written back out.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TrankinggameActivereward4ProtoArray")]
    public class TrankinggameActivereward4ProtoArray : global::ProtoBuf.IExtensible
    {
        private long _lastUpdateTime;
        /// <summary>
        /// Optional with a default of 0, so a value of 0 is not written and an absent field reads
        /// back as 0; field 8 below follows the same rule.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        /// <summary>
        /// Readonly and built with the object, so the getter never returns null and callers fill
        /// this list rather than replace it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggameActivereward4Proto> _trankinggameActiverewardItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggameActivereward4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"trankinggameActiverewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggameActivereward4Proto> trankinggameActiverewardItems
        {
            get { return _trankinggameActiverewardItems; }
        }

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

#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
