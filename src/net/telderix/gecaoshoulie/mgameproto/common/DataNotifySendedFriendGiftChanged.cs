/*
 * Server data notice: friendId (tag 1, int), newestFriendshipPoint (tag 2, int). Fields missing
 * from the payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    /// <summary>
    /// Only the tag numbers below shape the encoded bytes. The Name strings are not written, so
    /// renaming a property is harmless, while changing a tag breaks decoding.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifySendedFriendGiftChanged")]
    public class DataNotifySendedFriendGiftChanged : ProtoBuf.IExtensible
    {
        public DataNotifySendedFriendGiftChanged() {}

        /// <summary>
        /// DefaultValue(0) lets protobuf-net skip writing a zero friendId, so a receiver cannot
        /// tell an explicit 0 from an omitted field.
        /// </summary>
        private int _friendId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"friendId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int friendId
        {
            get { return _friendId; }
            set { _friendId = value; }
        }
        private int _newestFriendshipPoint = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"newestFriendshipPoint", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int newestFriendshipPoint
        {
            get { return _newestFriendshipPoint; }
            set { _newestFriendshipPoint = value; }
        }
        /// <summary>
        /// Created lazily through Extensible.GetExtensionObject and filled with any tag other than
        /// 1 and 2. Those tags are written back if this instance is serialized again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
