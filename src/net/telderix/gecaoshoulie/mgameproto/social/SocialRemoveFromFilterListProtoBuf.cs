/*
 * Request and response for taking one player off the blocked list. Both sides carry targetPlayerId
 * in tag 1 with ZigZag encoding, and the response adds the original request under tag 199.
 */
using ProtoBuf;
using System;
using net.telderix.gecaoshoulie.mgameproto.social;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
    [Serializable, ProtoContract(Name=@"SocialRemoveFromFilterListProtoBufRequest")]
    public class SocialRemoveFromFilterListProtoBufRequest : IExtensible
    {
        private int _targetPlayerId;
        private IExtension extensionObject;
        
        public SocialRemoveFromFilterListProtoBufRequest() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// ZigZag means the value must be decoded as a signed zigzag integer. Read as a plain
        /// varint it comes out wrong: for example, id 5 is written as 10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetPlayerId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int targetPlayerId
        {
            get { return _targetPlayerId; }
            set { _targetPlayerId = value; }
        }
    }
    
    [Serializable, ProtoContract(Name=@"SocialRemoveFromFilterListProtoBufResponse")]
    public class SocialRemoveFromFilterListProtoBufResponse : IExtensible
    {
        private int _targetPlayerId;
        private SocialRemoveFromFilterListProtoBufRequest _orgReqObj;
        private IExtension extensionObject;
        
        public SocialRemoveFromFilterListProtoBufResponse() {}
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Optional with a default of 0, so a response for player 0 writes no tag 1 and still reads
        /// back 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetPlayerId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int targetPlayerId
        {
            get { return _targetPlayerId; }
            set { _targetPlayerId = value; }
        }

        /// <summary>
        /// Echo of the request, null when not sent. After decoding it is a new object built from
        /// the bytes, not the instance the client sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public SocialRemoveFromFilterListProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
    }
}
