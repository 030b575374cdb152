/*
 * Holds the list of rank-tier records and two time values, as a protobuf-net contract with the
 * same shape as the active-reward array. The dan-reward page embeds it as field 100, so data flows
 * from page to array to item list to record. Unknown wire fields are kept in the extension store
 * for round trips.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TrankinggameDanreward4ProtoArray")]
    public class TrankinggameDanreward4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both times are optional longs that default to 0 and are skipped on write when 0; field 1
        /// and field 8 are distinct, and nothing here keeps them equal.
        /// </summary>
        private long _lastUpdateTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        /// <summary>
        /// Created with the object and never reassigned, so it is never null; an empty list means
        /// no records were added.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggameDanreward4Proto> _trankinggameDanrewardItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggameDanreward4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"trankinggameDanrewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggameDanreward4Proto> trankinggameDanrewardItems
        {
            get { return _trankinggameDanrewardItems; }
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
