/*
 * Delivers a ranked-season match result as three nested messages plus an integer team id. Each
 * message field is null until its tag appears in the payload. A handler must therefore check
 * enterFightData, myHero and pkFightInitInfo before reading their members. protobuf-net matches
 * each field by its tag number only.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyRankingSeasonMatchResultChanged")]
    public class DataNotifyRankingSeasonMatchResultChanged : ProtoBuf.IExtensible
    {
        public DataNotifyRankingSeasonMatchResultChanged() {}
        
        /// <summary>
        /// A null reference is skipped on write, so serializing with this field unset leaves tag 1
        /// out of the output entirely.
        /// </summary>
        private EnterFightData _enterFightData = default(EnterFightData);
        [global::System.ComponentModel.DefaultValue(default(EnterFightData))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"enterFightData", DataFormat = ProtoBuf.DataFormat.Default)]
        public EnterFightData enterFightData
        {
            get { return _enterFightData; }
            set { _enterFightData = value; }
        }
        /// <summary>
        /// Tag 2, decoded into a PlayerFightEntity; stays null when the server omits it.
        /// </summary>
        private PlayerFightEntity _myHero = default(PlayerFightEntity);
        [global::System.ComponentModel.DefaultValue(default(PlayerFightEntity))]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"myHero", DataFormat = ProtoBuf.DataFormat.Default)]
        public PlayerFightEntity myHero
        {
            get { return _myHero; }
            set { _myHero = value; }
        }
        /// <summary>
        /// This type lives in the pve namespace rather than common, hence the fully qualified name.
        /// Like the other message fields it is null when tag 3 is absent.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.pve.PKFightInitInfo _pkFightInitInfo = default(net.telderix.gecaoshoulie.mgameproto.pve.PKFightInitInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.pve.PKFightInitInfo))]
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"pkFightInitInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.pve.PKFightInitInfo pkFightInitInfo
        {
            get { return _pkFightInitInfo; }
            set { _pkFightInitInfo = value; }
        }
        /// <summary>
        /// Integer here, whereas DataNotifyVoiceMsgStatusSyncChanged carries its teamId as a
        /// string; 0 is omitted on write and indistinguishable from absent.
        /// </summary>
        private int _teamId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"teamId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int teamId
        {
            get { return _teamId; }
            set { _teamId = value; }
        }
        /// <summary>
        /// Keeps unrecognised tags from the payload so they are not lost if the message is written
        /// back out.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
