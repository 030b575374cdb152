/*
 * Server data notice: worshipCount (tag 1, int), droppedPack (tag 2, DroppedPack). Fields missing
 * from the payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    /// <summary>
    /// Mixes a scalar and a nested message: worshipCount always reads as an int and defaults to 0,
    /// while droppedPack may be null.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyWorshipPlayerOnRankChanged")]
    public class DataNotifyWorshipPlayerOnRankChanged : ProtoBuf.IExtensible
    {
        public DataNotifyWorshipPlayerOnRankChanged() {}

        /// <summary>
        /// Zero matches DefaultValue and is not written, so a zero count and a missing tag 1 decode
        /// alike. Negative values cost 10 bytes as TwosComplement varints.
        /// </summary>
        private int _worshipCount = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"worshipCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int worshipCount
        {
            get { return _worshipCount; }
            set { _worshipCount = value; }
        }
        /// <summary>
        /// Null unless tag 2 arrives, in which case it is decoded as a length-delimited DroppedPack
        /// message.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack _droppedPack = default(net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack))]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"droppedPack", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack droppedPack
        {
            get { return _droppedPack; }
            set { _droppedPack = value; }
        }
        /// <summary>
        /// Keeps unknown tags for a later re-serialization of this instance.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
