/*
 * Pairs an invite code string with an InviteCodeInfo message from the activity namespace, under
 * tags 1 and 2. The string starts empty rather than null, and the info starts null. Either may be
 * missing from the payload and then keeps that starting value.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyInviteCodeInfoChanged")]
    public class DataNotifyInviteCodeInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyInviteCodeInfoChanged() {}
        
        /// <summary>
        /// An empty code equals the declared default "", so it is omitted on write; empty and
        /// missing read back the same.
        /// </summary>
        private string _inviteCode = string.Empty;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"inviteCode", DataFormat = ProtoBuf.DataFormat.Default)]
        public string inviteCode
        {
            get { return _inviteCode; }
            set { _inviteCode = value; }
        }
        /// <summary>
        /// Stays null unless tag 2 arrives, so check it before use even when inviteCode is set.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.activity.InviteCodeInfo _inviteCodeInfo = default(net.telderix.gecaoshoulie.mgameproto.activity.InviteCodeInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.activity.InviteCodeInfo))]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"inviteCodeInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.activity.InviteCodeInfo inviteCodeInfo
        {
            get { return _inviteCodeInfo; }
            set { _inviteCodeInfo = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
