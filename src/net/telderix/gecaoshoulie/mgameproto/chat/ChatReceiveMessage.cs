/*
 * Describes an incoming chat message. Its required type under tag 1 is always written, and its
 * roleInfo under tag 2 is an optional nested message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.chat
{
    [global::System.Serializable, ProtoContract(Name = @"ChatReceiveMessage")]
    public class ChatReceiveMessage : global::ProtoBuf.IExtensible
    {
        private ChatType _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ChatType type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Has no initializer and a null default, so it is null whenever tag 2 was not sent; check
        /// for null before reading it. A null value is not written.
        /// </summary>
        private RoleInfo _roleInfo;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(RoleInfo))]
        public RoleInfo roleInfo
        {
            get { return _roleInfo; }
            set { _roleInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
