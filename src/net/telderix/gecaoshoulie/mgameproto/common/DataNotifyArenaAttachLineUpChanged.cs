/*
 * Server data notice: mechaId (tag 1, repeated int). Fields missing from the payload keep their
 * initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyArenaAttachLineUpChanged")]
    public class DataNotifyArenaAttachLineUpChanged : ProtoBuf.IExtensible
    {
        public DataNotifyArenaAttachLineUpChanged() {}

        private readonly global::System.Collections.Generic.List<int> _mechaId = new global::System.Collections.Generic.List<int>();
        [ProtoBuf.ProtoMemberAttribute(1, Name=@"mechaId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaId
        {
            get { return _mechaId; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
