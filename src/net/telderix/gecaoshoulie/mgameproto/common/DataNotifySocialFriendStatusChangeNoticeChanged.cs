/*
 * Server data notice: friendId (tag 1, int), isOnline (tag 2, int). Fields missing from the
 * payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    /// <summary>
    /// protobuf-net decodes this through the public parameterless constructor. Tags 1 and 2 are
    /// read in whatever order they arrive, and a repeated tag keeps the last value.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifySocialFriendStatusChangeNoticeChanged")]
    public class DataNotifySocialFriendStatusChangeNoticeChanged : ProtoBuf.IExtensible
    {
        public DataNotifySocialFriendStatusChangeNoticeChanged() {}

        private int _friendId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"friendId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int friendId
        {
            get { return _friendId; }
            set { _friendId = value; }
        }
        /// <summary>
        /// This is an int, not a bool. The setter stores any value unchecked, and 0 matches
        /// DefaultValue so it is left off the wire; a message with friendId 0 and isOnline 0
        /// encodes to zero bytes.
        /// </summary>
        private int _isOnline = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"isOnline", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int isOnline
        {
            get { return _isOnline; }
            set { _isOnline = value; }
        }
        /// <summary>
        /// Holds unrecognised tags kept by protobuf-net, so anything sent beyond tags 1 and 2 is
        /// not lost on re-serialization.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
