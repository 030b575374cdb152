/*
 * Server data notice: activityInfo (tag 1, ActivitiesInfo4Client). Fields missing from the payload
 * keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    /// <summary>
    /// Wraps a single nested message. Assigning activityInfo swaps the whole object rather than
    /// merging into the previous one.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifySpecificActivityInfoChanged")]
    public class DataNotifySpecificActivityInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifySpecificActivityInfoChanged() {}

        /// <summary>
        /// DataFormat.Default on a message type means a length-delimited nested message. If tag 1
        /// is absent the field stays null, so readers must check before use.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.activity.ActivitiesInfo4Client _activityInfo = default(net.telderix.gecaoshoulie.mgameproto.activity.ActivitiesInfo4Client);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.activity.ActivitiesInfo4Client))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"activityInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.activity.ActivitiesInfo4Client activityInfo
        {
            get { return _activityInfo; }
            set { _activityInfo = value; }
        }
        /// <summary>
        /// Lazily created store for unknown tags, kept so they are written back on
        /// re-serialization.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
