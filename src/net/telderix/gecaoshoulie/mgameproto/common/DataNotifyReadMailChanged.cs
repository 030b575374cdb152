/*
 * Server data notice: mailId (tag 1, repeated int). Fields missing from the payload keep their
 * initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyReadMailChanged")]
    public class DataNotifyReadMailChanged : ProtoBuf.IExtensible
    {
        public DataNotifyReadMailChanged() {}

        private readonly global::System.Collections.Generic.List<int> _mailId = new global::System.Collections.Generic.List<int>();
        [ProtoBuf.ProtoMemberAttribute(1, Name=@"mailId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mailId
        {
            get { return _mailId; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
