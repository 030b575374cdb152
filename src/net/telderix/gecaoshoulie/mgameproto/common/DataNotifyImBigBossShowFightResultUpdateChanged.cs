/*
 * Server data notice: teamId (tag 1, int), pkResult (tag 2, repeated PkResult4User), isBossWin
 * (tag 3, int), doubleRewardPrice (tag 4, int), isCosplayBoss (tag 5, int). Fields missing from
 * the payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyImBigBossShowFightResultUpdateChanged")]
    public class DataNotifyImBigBossShowFightResultUpdateChanged : ProtoBuf.IExtensible
    {
        public DataNotifyImBigBossShowFightResultUpdateChanged() {}

        /// <summary>
        /// TwosComplement makes this a plain varint. A team id of 300 takes two bytes, and any
        /// negative value takes ten.
        /// </summary>
        private int _teamId = default(int);
        /// <summary>
        /// DefaultValue matches the initial 0, so protobuf-net writes nothing for a 0 and a reader
        /// leaves the field at 0; zero and absent look the same.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"teamId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int teamId
        {
            get { return _teamId; }
            set { _teamId = value; }
        }
        /// <summary>
        /// Built once and never swapped. protobuf-net appends one PkResult4User per tag 2 entry
        /// through the getter, so reading into an instance that already holds results adds to them
        /// rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.imbigboss.PkResult4User> _pkResult = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.imbigboss.PkResult4User>();
        /// <summary>
        /// No DefaultValue is needed here, because an empty list simply writes no tag 2 entries at
        /// all.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(2, Name=@"pkResult", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.imbigboss.PkResult4User> pkResult
        {
            get { return _pkResult; }
        }

        /// <summary>
        /// An int on the wire, not a bool, so the same default rule applies: a 0 is never written
        /// and reads back as 0.
        /// </summary>
        private int _isBossWin = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"isBossWin", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int isBossWin
        {
            get { return _isBossWin; }
            set { _isBossWin = value; }
        }
        private int _doubleRewardPrice = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"doubleRewardPrice", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int doubleRewardPrice
        {
            get { return _doubleRewardPrice; }
            set { _doubleRewardPrice = value; }
        }
        private int _isCosplayBoss = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"isCosplayBoss", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int isCosplayBoss
        {
            get { return _isCosplayBoss; }
            set { _isCosplayBoss = value; }
        }
        /// <summary>
        /// Holds any fields whose tags this class does not declare, so they survive a read and
        /// re-write. It stays null until protobuf-net asks with createIfMissing set.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
