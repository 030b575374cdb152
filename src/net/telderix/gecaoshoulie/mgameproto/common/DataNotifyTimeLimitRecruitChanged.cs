/*
 * Server data notice: timeLimitRecruit (tag 1, TimeLimitRecruit). Fields missing from the payload
 * keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    /// <summary>
    /// Assigning timeLimitRecruit through the setter swaps the whole reference; nothing merges the
    /// new object into the old one.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyTimeLimitRecruitChanged")]
    public class DataNotifyTimeLimitRecruitChanged : ProtoBuf.IExtensible
    {
        public DataNotifyTimeLimitRecruitChanged() {}

        /// <summary>
        /// An absent tag 1 leaves this null. A present tag 1 is decoded as a length-delimited
        /// TimeLimitRecruit message, so callers must check for null first.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.activity.TimeLimitRecruit _timeLimitRecruit = default(net.telderix.gecaoshoulie.mgameproto.activity.TimeLimitRecruit);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.activity.TimeLimitRecruit))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"timeLimitRecruit", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.activity.TimeLimitRecruit timeLimitRecruit
        {
            get { return _timeLimitRecruit; }
            set { _timeLimitRecruit = value; }
        }
        /// <summary>
        /// Unknown tags read from the payload are kept here and written back on re-serialization.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
