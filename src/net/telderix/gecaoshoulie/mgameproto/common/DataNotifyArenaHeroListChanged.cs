/*
 * Server data notice: matchUserList (tag 1, repeated ArenaUserInfo). Fields missing from the
 * payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyArenaHeroListChanged")]
    public class DataNotifyArenaHeroListChanged : ProtoBuf.IExtensible
    {
        public DataNotifyArenaHeroListChanged() {}

        /// <summary>
        /// Never null, so a notice with no entries leaves the list empty rather than absent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.arena.ArenaUserInfo> _matchUserList = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.arena.ArenaUserInfo>();
        /// <summary>
        /// Elements are appended through Add during decode, so reusing an instance for a second
        /// notice merges both lists. Each ArenaUserInfo is written as its own length-delimited
        /// record under tag 1, in list order.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, Name=@"matchUserList", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.arena.ArenaUserInfo> matchUserList
        {
            get { return _matchUserList; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
