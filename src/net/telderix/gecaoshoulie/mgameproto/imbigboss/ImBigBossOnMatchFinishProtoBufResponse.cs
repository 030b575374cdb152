/*
 * Answers the match-finish request with an error-info result, the matched players, a round number,
 * the fighting mechas, a boss id, a luck number and a copy of the request, each under its own tag.
 * Reference members default to null and are omitted when null. Lists are never null and are filled
 * by appending.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
    [Serializable, ProtoContract(Name=@"ImBigBossOnMatchFinishProtoBufResponse")]
    public class ImBigBossOnMatchFinishProtoBufResponse : IExtensible
    {
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _matchRs = null;
        /// <summary>
        /// Nested message whose default is null, and null is not written. After reading it is
        /// therefore null whenever the server sent no result, so check it before reading its
        /// members.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name=@"matchRs", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo matchRs
        {
            get { return _matchRs; }
            set { _matchRs = value; }
        }
        private readonly List<MatchUser4ImBigBoss> _matchedPlayers = new List<MatchUser4ImBigBoss>();
        /// <summary>
        /// Repeated under tag 3. The list is getter-only and created up front, so deserializing
        /// into a reused response object appends the new players after any left over from before.
        /// </summary>
        [ProtoMember(3, Name=@"matchedPlayers", DataFormat = DataFormat.Default)]
        public List<MatchUser4ImBigBoss> matchedPlayers
        {
            get { return _matchedPlayers; }
        }
      
        private long _pvpRoundNo = default(long);
        /// <summary>
        /// The same long round number appears under tag 4 in ImBigBossPKReadyProtoBufRequest.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name=@"pvpRoundNo", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long pvpRoundNo
        {
            get { return _pvpRoundNo; }
            set { _pvpRoundNo = value; }
        }
        /// <summary>
        /// Repeated under tag 5 and, like matchedPlayers, filled by Add on reading, so it is empty
        /// rather than null when no mechas were sent.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.pve.FightMechaInfo> _fightMechaInfos = new List<net.telderix.gecaoshoulie.mgameproto.pve.FightMechaInfo>();
        [ProtoMember(5, Name=@"fightMechaInfos", DataFormat = DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.pve.FightMechaInfo> fightMechaInfos
        {
            get { return _fightMechaInfos; }
        }
      
        private int _bossId = default(int);
        [ProtoMember(6, IsRequired=false, Name=@"bossId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }
  
        private int _luckNo = default(int);
        [ProtoMember(7, IsRequired=false, Name=@"luckNo", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int luckNo
        {
            get { return _luckNo; }
            set { _luckNo = value; }
        }
  
        private ImBigBossOnMatchFinishProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// Tag 199 nests the request this response answers. Since that request has no fields, it
        /// encodes as an empty embedded message, and it is null when the server did not echo it.
        /// </summary>
        [ProtoMember(199, IsRequired=false, Name=@"orgReqObj", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public ImBigBossOnMatchFinishProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
