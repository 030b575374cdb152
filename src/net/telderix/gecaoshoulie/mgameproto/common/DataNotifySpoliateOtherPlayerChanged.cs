/*
 * Server data notice: isAvailable (tag 1, int), lastSpoliatedTime (tag 2, long), playerId (tag 3,
 * int), mecha (tag 4, repeated int), targetPlayerMecha (tag 5, repeated MechaInfo), enterFightData
 * (tag 6, EnterFightData). Fields missing from the payload keep their initial values (0, "", null
 * or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    /// <summary>
    /// When decoding, protobuf-net appends to the two list properties through their getters and
    /// assigns the rest through setters. The lists are therefore the only members that cannot be
    /// replaced wholesale.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifySpoliateOtherPlayerChanged")]
    public class DataNotifySpoliateOtherPlayerChanged : ProtoBuf.IExtensible
    {
        public DataNotifySpoliateOtherPlayerChanged() {}

        /// <summary>
        /// isAvailable is a plain int. The setter accepts any value, and 0 is omitted on the wire
        /// because it equals DefaultValue.
        /// </summary>
        private int _isAvailable = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"isAvailable", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int isAvailable
        {
            get { return _isAvailable; }
            set { _isAvailable = value; }
        }
        /// <summary>
        /// A 64-bit varint. Zero is not written, so a missing tag 2 and an explicit 0 both decode
        /// as 0.
        /// </summary>
        private long _lastSpoliatedTime = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"lastSpoliatedTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long lastSpoliatedTime
        {
            get { return _lastSpoliatedTime; }
            set { _lastSpoliatedTime = value; }
        }
        private int _playerId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"playerId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        /// <summary>
        /// Readonly with no setter, so deserializing into an instance that already holds items
        /// appends to them rather than replacing them. IsPacked is not set, so each int goes out
        /// with its own tag 4 key; three ints cost at least six bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _mecha = new global::System.Collections.Generic.List<int>();
        [ProtoBuf.ProtoMemberAttribute(4, Name=@"mecha", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mecha
        {
            get { return _mecha; }
        }

        /// <summary>
        /// Each MechaInfo is written as its own length-delimited tag 5 entry, in list order. An
        /// empty list writes nothing and decodes back as empty, never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> _targetPlayerMecha = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo>();
        [ProtoBuf.ProtoMemberAttribute(5, Name=@"targetPlayerMecha", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> targetPlayerMecha
        {
            get { return _targetPlayerMecha; }
        }

        /// <summary>
        /// Null unless tag 6 is present, because the default for a reference is null and nothing is
        /// written for it.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.EnterFightData _enterFightData = default(net.telderix.gecaoshoulie.mgameproto.common.EnterFightData);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.EnterFightData))]
        [ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"enterFightData", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.common.EnterFightData enterFightData
        {
            get { return _enterFightData; }
            set { _enterFightData = value; }
        }
        /// <summary>
        /// Keeps any tag other than 1 to 6, so those fields survive if this instance is serialized
        /// again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
