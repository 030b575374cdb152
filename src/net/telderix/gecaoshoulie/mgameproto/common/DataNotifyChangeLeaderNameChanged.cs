/*
 * Server data notice: nickName (tag 1, string). Fields missing from the payload keep their initial
 * values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyChangeLeaderNameChanged")]
    public class DataNotifyChangeLeaderNameChanged : ProtoBuf.IExtensible
    {
        public DataNotifyChangeLeaderNameChanged() {}

        private string _nickName = string.Empty;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"nickName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string nickName
        {
            get { return _nickName; }
            set { _nickName = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
