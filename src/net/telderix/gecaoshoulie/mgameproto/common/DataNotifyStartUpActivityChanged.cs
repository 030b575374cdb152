/*
 * Server data notice: activityName (tag 1, string). Fields missing from the payload keep their
 * initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyStartUpActivityChanged")]
    public class DataNotifyStartUpActivityChanged : ProtoBuf.IExtensible
    {
        public DataNotifyStartUpActivityChanged() {}

        private string _activityName = string.Empty;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"activityName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string activityName
        {
            get { return _activityName; }
            set { _activityName = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
