/*
 * Wraps a repeated list of result-table records, together with two separate long timestamps at
 * tags 1 and 8, as one protocol buffers message. Each list item is written under tag 3 as its own
 * nested message, in list order.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TwebadminMidresult4ProtoArray")]
    public class TwebadminMidresult4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TwebadminMidresult4ProtoArray() {}
        
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// The list is readonly and has no setter, so deserializing fills this same instance.
        /// Merging into an instance that already holds items appends to them, so call Clear first
        /// when a replacement is wanted.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TwebadminMidresult4Proto> _twebadminMidresultItems = new global::System.Collections.Generic.List<TwebadminMidresult4Proto>();
        [global::ProtoBuf.ProtoMember(3, Name=@"twebadminMidresultItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TwebadminMidresult4Proto> twebadminMidresultItems
        {
            get { return _twebadminMidresultItems; }
        }
        private long _lastUpdatedTime = default(long);
        /// <summary>
        /// Independent of lastUpdateTime at tag 1, and written only when nonzero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Stores tags this class does not declare, so they are carried through when the message is
        /// written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021
