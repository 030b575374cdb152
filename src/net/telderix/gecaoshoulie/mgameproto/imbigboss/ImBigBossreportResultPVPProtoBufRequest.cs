/*
 * A protobuf-net request that bundles an int fightTime, a list of PlayerFightEntity, one
 * SyncMechaInfo, a list of SyncMechaInfo and a CommFightReport under tags 1 to 5. The nested types
 * use DataFormat.Default, so each is written as a length-delimited sub-message. The class has no
 * logic, so any consistency between the lists and the single host entry is left to the code that
 * fills it.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.imbigboss;
namespace net.telderix.gecaoshoulie.mgameproto.imbigboss {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ImBigBossreportResultPVPProtoBufRequest")]
    public class ImBigBossreportResultPVPProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ImBigBossreportResultPVPProtoBufRequest() {}
        
        /// <summary>
        /// A value of 0 is the default and is not written, so it reads back like a missing field. A
        /// negative value costs ten bytes on the wire.
        /// </summary>
        private int _fightTime = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fightTime
        {
            get { return _fightTime; }
            set { _fightTime = value; }
        }
        /// <summary>
        /// Each entry becomes its own tag-2 sub-message, written and read back in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.PlayerFightEntity> _reportPlayers = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.PlayerFightEntity>();
        [global::ProtoBuf.ProtoMember(2, Name=@"reportPlayers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.PlayerFightEntity> reportPlayers
        {
            get { return _reportPlayers; }
        }
  
        /// <summary>
        /// A single optional sub-message. When it is null, tag 3 is omitted and a decoded request
        /// keeps hostPlayer null.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.SyncMechaInfo _hostPlayer = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hostPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.SyncMechaInfo hostPlayer
        {
            get { return _hostPlayer; }
            set { _hostPlayer = value; }
        }
        /// <summary>
        /// Holds the same type as hostPlayer but as a repeated field under tag 4, so a decoder
        /// keeps the two apart by tag, not by content.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.SyncMechaInfo> _offlinePlayers = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.SyncMechaInfo>();
        [global::ProtoBuf.ProtoMember(4, Name=@"offlinePlayers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.SyncMechaInfo> offlinePlayers
        {
            get { return _offlinePlayers; }
        }
  
        /// <summary>
        /// Optional like hostPlayer, so readers must allow for null when tag 5 was not sent.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommFightReport _commFightReport = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"commFightReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommFightReport commFightReport
        {
            get { return _commFightReport; }
            set { _commFightReport = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
