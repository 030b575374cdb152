/*
 * Message pair for marking one mail as read. The client sends mailId in tag 1, and the server
 * answers with read_mail_id in tag 1 and the original request in tag 199. Both ids are plain
 * varints.
 */
using ProtoBuf;
using System;
using net.telderix.gecaoshoulie.mgameproto.social;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
    [Serializable, ProtoContract(Name=@"SocialReadMailProtoBufRequest")]
    public class SocialReadMailProtoBufRequest : IExtensible
    {
        private int _mailId;
        private IExtension extensionObject;
        
        public SocialReadMailProtoBufRequest() {}
        
        /// <summary>
        /// Fields with unknown tags are kept in extensionObject, which is created only when
        /// createIfMissing is true. This lets data from a newer schema survive a read-and-write
        /// round trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// The field is optional and its DefaultValue is 0, so a mailId of 0 is not written at all
        /// and the reader keeps its initial 0. A value of 0 therefore cannot be told apart from an
        /// absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mailId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mailId
        {
            get { return _mailId; }
            set { _mailId = value; }
        }
    }
    
    [Serializable, ProtoContract(Name=@"SocialReadMailProtoBufResponse")]
    public class SocialReadMailProtoBufResponse : IExtensible
    {
        private int _read_mail_id;
        private SocialReadMailProtoBufRequest _orgReqObj;
        private IExtension extensionObject;
        
        public SocialReadMailProtoBufResponse() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"read_mail_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int read_mail_id
        {
            get { return _read_mail_id; }
            set { _read_mail_id = value; }
        }

        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public SocialReadMailProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
    }
}
