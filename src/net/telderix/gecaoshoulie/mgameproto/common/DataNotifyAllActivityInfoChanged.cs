/*
 * Server data notice: activityInfo (tag 1, repeated ActivitiesInfo4Client). Fields missing from
 * the payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyAllActivityInfoChanged")]
    public class DataNotifyAllActivityInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyAllActivityInfoChanged() {}

        /// <summary>
        /// Readonly and created up front, so the list is never null. An empty list writes nothing
        /// and decodes back as empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.activity.ActivitiesInfo4Client> _activityInfo = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.activity.ActivitiesInfo4Client>();
        /// <summary>
        /// With no setter, protobuf-net fills the list by calling Add. Decoding into an instance
        /// that already holds items therefore appends to them rather than replacing them. Each
        /// ActivitiesInfo4Client is its own length-delimited entry under tag 1.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, Name=@"activityInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.activity.ActivitiesInfo4Client> activityInfo
        {
            get { return _activityInfo; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
