/*
 * Describes an outgoing chat message with a required type under tag 1 and optional text under tag
 * 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.chat
{
    [global::System.Serializable, ProtoContract(Name = @"ChatSendMessage")]
    public class ChatSendMessage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Marked required, so protobuf-net always writes it, even when it holds its default value.
        /// It has no field initializer.
        /// </summary>
        private ChatType _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ChatType type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Starts as an empty string, so an absent tag 2 reads back as empty rather than null.
        /// Because the default is also empty, an empty message is not written.
        /// </summary>
        private string _message = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
