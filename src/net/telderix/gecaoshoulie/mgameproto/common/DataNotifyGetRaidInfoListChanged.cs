/*
 * Server data notice: fixedPlayerRaidInfo (tag 1, repeated PlayerRaidInfoV2). Fields missing from
 * the payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyGetRaidInfoListChanged")]
    public class DataNotifyGetRaidInfoListChanged : ProtoBuf.IExtensible
    {
        public DataNotifyGetRaidInfoListChanged() {}

        /// <summary>
        /// Each tag-1 record becomes one PlayerRaidInfoV2 added at the end, so order follows the
        /// wire; decoding into an instance that already has entries adds to them instead of
        /// replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.teamraid.PlayerRaidInfoV2> _fixedPlayerRaidInfo = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.teamraid.PlayerRaidInfoV2>();
        [ProtoBuf.ProtoMemberAttribute(1, Name=@"fixedPlayerRaidInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.teamraid.PlayerRaidInfoV2> fixedPlayerRaidInfo
        {
            // An empty list means the payload had no tag-1 records; it is never null, and callers
            // edit this same instance in place.
            get { return _fixedPlayerRaidInfo; }
        }

        /// <summary>
        /// Unmapped tags from the payload are kept here and written back on re-serialization.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
