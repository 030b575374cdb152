/*
 * Server data notice: playerCardMap (tag 2, repeated IntIntMapEntry). Fields missing from the
 * payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyImBigBossDrawCardUpdateChanged")]
    public class DataNotifyImBigBossDrawCardUpdateChanged : ProtoBuf.IExtensible
    {
        public DataNotifyImBigBossDrawCardUpdateChanged() {}

        /// <summary>
        /// Uses tag 2, not 1: a payload record with tag 1 is not read into this list and would be
        /// kept only in the extension object.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> _playerCardMap = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry>();
        /// <summary>
        /// Each entry is one IntIntMapEntry record under key 0x12 (field 2, length-delimited);
        /// repeated records are appended in order, so duplicate keys remain as separate entries.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(2, Name=@"playerCardMap", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> playerCardMap
        {
            // Never null; empty when no tag-2 records arrived.
            get { return _playerCardMap; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
