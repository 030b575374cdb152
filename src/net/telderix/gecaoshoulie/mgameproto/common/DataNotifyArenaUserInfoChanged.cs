/*
 * Server data notice: userInfo (tag 1, ArenaUserInfo), todayBoughtChanceCount (tag 2, long).
 * Fields missing from the payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyArenaUserInfoChanged")]
    public class DataNotifyArenaUserInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyArenaUserInfoChanged() {}

        /// <summary>
        /// Defaults to null, not to an empty ArenaUserInfo. A payload without tag 1 leaves it null,
        /// and a null value is skipped on encode. Merging into an instance whose userInfo is
        /// already set merges the new fields into that same object instead of replacing it.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.arena.ArenaUserInfo _userInfo = default(net.telderix.gecaoshoulie.mgameproto.arena.ArenaUserInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.arena.ArenaUserInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"userInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.arena.ArenaUserInfo userInfo
        {
            get { return _userInfo; }
            set { _userInfo = value; }
        }
        /// <summary>
        /// Same name and type as the field in the challenge-chance notice, but on tag 2 here. A
        /// value of 0 is not written and reads back as 0.
        /// </summary>
        private long _todayBoughtChanceCount = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"todayBoughtChanceCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long todayBoughtChanceCount
        {
            get { return _todayBoughtChanceCount; }
            set { _todayBoughtChanceCount = value; }
        }
        /// <summary>
        /// Holds any payload fields that have no member here, so they are kept when the message is
        /// encoded again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
