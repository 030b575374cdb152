/*
 * Reports a friend gift send with two integers: targetFriend under tag 1 and newestFriendshipPoint
 * under tag 2. Both are optional varints that default to 0.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifySocialSendFriendGiftChanged")]
    public class DataNotifySocialSendFriendGiftChanged : ProtoBuf.IExtensible
    {
        public DataNotifySocialSendFriendGiftChanged() {}
        
        /// <summary>
        /// 0 is the default and is not written, so a target of 0 reads back the same as a missing
        /// field.
        /// </summary>
        private int _targetFriend = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"targetFriend", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int targetFriend
        {
            get { return _targetFriend; }
            set { _targetFriend = value; }
        }
        /// <summary>
        /// Decoded as a single varint; a server-side value of 0 arrives as an absent field and
        /// leaves this at 0.
        /// </summary>
        private int _newestFriendshipPoint = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"newestFriendshipPoint", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int newestFriendshipPoint
        {
            get { return _newestFriendshipPoint; }
            set { _newestFriendshipPoint = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
