/*
 * Contracts for a friend message delivered to the client. The request is empty; the response
 * carries the sender id, text, send time, receiver, voice clip address and length, and a title id.
 * friendId and sendTime are required and always written, while the rest are optional and dropped
 * when they equal their defaults. Every integer field uses ZigZag, and the original request comes
 * back under tag 199.
 */
using ProtoBuf;
using System;
using ProtoBuf.Meta;
using net.telderix.gecaoshoulie.mgameproto.social;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
    [Serializable, ProtoContract(Name=@"SocialReceiveFriendMsgProtoBufRequest")]
    public class SocialReceiveFriendMsgProtoBufRequest : IExtensible
    {
        private IExtension extensionObject;
        
        public SocialReceiveFriendMsgProtoBufRequest() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [Serializable, ProtoContract(Name=@"SocialReceiveFriendMsgProtoBufResponse")]
    public class SocialReceiveFriendMsgProtoBufResponse : IExtensible
    {
        private int _friendId;
        /// <summary>
        /// These field initializers match each DefaultValue attribute, so a fresh or unpopulated
        /// response yields "" and 0 instead of null. Serializing it writes none of these optional
        /// fields.
        /// </summary>
        private string _msg = string.Empty;
        private long _sendTime;
        private int _receiverId = default(int);
        private string _voiceMsgUrl = "";
        private int _voiceMsgLength = default(int);
        private int _titleId = default(int);
        private SocialReceiveFriendMsgProtoBufRequest _orgReqObj;
        private IExtension extensionObject;
        
        public SocialReceiveFriendMsgProtoBufResponse() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// IsRequired makes friendId always written, even when it is 0. ZigZag maps 0, -1, 1, -2 to
        /// 0, 1, 2, 3, so small negative values stay one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"friendId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int friendId
        {
            get { return _friendId; }
            set { _friendId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

        /// <summary>
        /// Required, so it is written even when 0. ZigZag applies to the 64-bit value: for example,
        /// 300 becomes 600 before varint encoding and takes two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"sendTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long sendTime
        {
            get { return _sendTime; }
            set { _sendTime = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"receiverId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int receiverId
        {
            get { return _receiverId; }
            set { _receiverId = value; }
        }

        /// <summary>
        /// An empty string equals the default and is not written. A text-only message therefore has
        /// no voice fields on the wire and reads back as "" and 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"voiceMsgUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string voiceMsgUrl
        {
            get { return _voiceMsgUrl; }
            set { _voiceMsgUrl = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"voiceMsgLength", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int voiceMsgLength
        {
            get { return _voiceMsgLength; }
            set { _voiceMsgLength = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int titleId
        {
            get { return _titleId; }
            set { _titleId = value; }
        }

        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public SocialReceiveFriendMsgProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
    }
}
