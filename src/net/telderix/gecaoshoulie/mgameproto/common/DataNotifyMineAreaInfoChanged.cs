/*
 * Delivers zero or more MineArea messages from the mine namespace in one repeated field, tag 1.
 * protobuf-net appends each decoded element in arrival order.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyMineAreaInfoChanged")]
    public class DataNotifyMineAreaInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyMineAreaInfoChanged() {}
        
        /// <summary>
        /// Readonly and created up front, so the list is never null. An empty payload gives an
        /// empty list. A second read into the same instance appends rather than replaces.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.mine.MineArea> _mineArea = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.mine.MineArea>();
        [ProtoBuf.ProtoMemberAttribute(1, Name=@"mineArea", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.mine.MineArea> mineArea
        {
            get { return _mineArea; }
        }
        
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
