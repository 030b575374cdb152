/*
 * Server data notice: groupId (tag 1, int). Fields missing from the payload keep their initial
 * values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyLeaderGroupIdChanged")]
    public class DataNotifyLeaderGroupIdChanged : ProtoBuf.IExtensible
    {
        public DataNotifyLeaderGroupIdChanged() {}

        private int _groupId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"groupId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int groupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
