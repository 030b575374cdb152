/*
 * Contracts for sending a text or voice message to a friend. The request carries the target
 * player, the text, and the voice clip address and length. The response returns the friend and
 * sender ids, text, voice data, send time and the original request. Text and voice fields start as
 * empty strings and the length as 0, matching their defaults, so a text-only message leaves the
 * voice fields empty.
 */
using ProtoBuf;
using System;
using ProtoBuf.Meta;
using net.telderix.gecaoshoulie.mgameproto.social;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
    [Serializable, ProtoContract(Name=@"SocialSendFriendMsgProtoBufRequest")]
    public class SocialSendFriendMsgProtoBufRequest : IExtensible
    {
        private int _targetPlayerId;
        /// <summary>
        /// Initialized to string.Empty so msg is never null on a new request and equals its
        /// DefaultValue, which lets an empty text be omitted on serialization.
        /// </summary>
        private string _msg = string.Empty;
        private string _voiceMsgUrl = string.Empty;
        private int _voiceMsgLength = default(int);
        private IExtension extensionObject;
        
        public SocialSendFriendMsgProtoBufRequest() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// ZigZag-encoded like the other player ids in these send contracts. Id 0 is the default
        /// and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetPlayerId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int targetPlayerId
        {
            get { return _targetPlayerId; }
            set { _targetPlayerId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"voiceMsgUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string voiceMsgUrl
        {
            get { return _voiceMsgUrl; }
            set { _voiceMsgUrl = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"voiceMsgLength", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int voiceMsgLength
        {
            get { return _voiceMsgLength; }
            set { _voiceMsgLength = value; }
        }
    }
    
    [Serializable, ProtoContract(Name=@"SocialSendFriendMsgProtoBufResponse")]
    public class SocialSendFriendMsgProtoBufResponse : IExtensible
    {
        private int _friendId;
        private int _senderId;
        private string _msg = string.Empty;
        private string _voiceMsg = string.Empty;
        private long _sendTime;
        private string _voiceMsgUrl = string.Empty;
        private int _voiceMsgLength = default(int);
        private SocialSendFriendMsgProtoBufRequest _orgReqObj;
        private IExtension extensionObject;
        
        public SocialSendFriendMsgProtoBufResponse() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// The response's friend id uses tag 1 with ZigZag, the same tag and format as
        /// targetPlayerId in the request, so a value of 7 is written as 14 in both.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"friendId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int friendId
        {
            get { return _friendId; }
            set { _friendId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"senderId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int senderId
        {
            get { return _senderId; }
            set { _senderId = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"voiceMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string voiceMsg
        {
            get { return _voiceMsg; }
            set { _voiceMsg = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sendTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long sendTime
        {
            get { return _sendTime; }
            set { _sendTime = value; }
        }

        /// <summary>
        /// The voice fields use tags 6 and 7 with the same formats as in the received-message
        /// response, so both messages decode a voice clip the same way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"voiceMsgUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string voiceMsgUrl
        {
            get { return _voiceMsgUrl; }
            set { _voiceMsgUrl = value; }
        }

        /// <summary>
        /// A length of 0 equals the default and is omitted. A clip length of 12 is sent as ZigZag
        /// 24, which takes one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"voiceMsgLength", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int voiceMsgLength
        {
            get { return _voiceMsgLength; }
            set { _voiceMsgLength = value; }
        }

        /// <summary>
        /// Typed as the send request, so a decoded response can hand back the original target, text
        /// and voice values together.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public SocialSendFriendMsgProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
    }
}
