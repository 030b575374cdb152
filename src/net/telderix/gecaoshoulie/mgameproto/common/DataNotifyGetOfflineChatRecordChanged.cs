/*
 * Server data notice: friendId (tag 1, repeated int). Fields missing from the payload keep their
 * initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyGetOfflineChatRecordChanged")]
    public class DataNotifyGetOfflineChatRecordChanged : ProtoBuf.IExtensible
    {
        public DataNotifyGetOfflineChatRecordChanged() {}

        private readonly global::System.Collections.Generic.List<int> _friendId = new global::System.Collections.Generic.List<int>();
        [ProtoBuf.ProtoMemberAttribute(1, Name=@"friendId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> friendId
        {
            get { return _friendId; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
