/*
 * Message pair for pulling mail. The client sends client_mail_cursor, and the response returns a
 * list of TsocialMail4ProtoV2 entries under tag 2 plus the request echoed under tag 199. The
 * cursor is sent only when it is non-zero, since 0 is its default.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.social;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
    [Serializable, ProtoContract(Name=@"SocialReceiveMailProtoBufRequest")]
    public class SocialReceiveMailProtoBufRequest : IExtensible
    {
        private int _client_mail_cursor;
        private IExtension extensionObject;
        
        public SocialReceiveMailProtoBufRequest() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"client_mail_cursor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int client_mail_cursor
        {
            get { return _client_mail_cursor; }
            set { _client_mail_cursor = value; }
        }
    }
    
    [Serializable, ProtoContract(Name=@"SocialReceiveMailProtoBufResponse")]
    public class SocialReceiveMailProtoBufResponse : IExtensible
    {
        /// <summary>
        /// Getter-only and initialized here, so protobuf-net adds decoded mails into this instance
        /// instead of creating a new list. The list is never null and is empty when the response
        /// held no mails.
        /// </summary>
        private readonly List<TsocialMail4ProtoV2> _current_mailsV2 = new List<TsocialMail4ProtoV2>();
        private SocialReceiveMailProtoBufRequest _orgReqObj;
        private IExtension extensionObject;
        
        public SocialReceiveMailProtoBufResponse() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
        /// <summary>
        /// A repeated field: each mail is written as its own tag-2 entry in list order, and an
        /// empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"current_mailsV2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TsocialMail4ProtoV2> current_mailsV2
        {
            get { return _current_mailsV2; }
        }

        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public SocialReceiveMailProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
    }
}
