/*
 * Reply to a sweep request: levelReward is a list of IntIntMapEntry messages, expeditionLevelInfo
 * is an ExpeditionLevelInfo, and orgReqObj is the optional echoed request.
 */
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.expedition
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExpeditionMopUpProtoBufResponse")]
    public class ExpeditionMopUpProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Entries are kept in received order and repeats are not merged, so any lookup by key has
        /// to be built by the reader.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> _levelReward = new List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry>();
        [global::ProtoBuf.ProtoMember(1, Name=@"levelReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> levelReward
        {
            get { return _levelReward; }
        }

        /// <summary>
        /// The same ExpeditionLevelInfo type the level-list reply uses. It is null when tag 2 is
        /// absent, so callers cannot rely on it being filled.
        /// </summary>
        private ExpeditionLevelInfo _expeditionLevelInfo = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"expeditionLevelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ExpeditionLevelInfo expeditionLevelInfo
        {
            get { return _expeditionLevelInfo; }
            set { _expeditionLevelInfo = value; }
        }

        /// <summary>
        /// A present empty request costs three bytes, hex BA 0C 00; when absent, this stays null.
        /// </summary>
        private ExpeditionMopUpProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ExpeditionMopUpProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
