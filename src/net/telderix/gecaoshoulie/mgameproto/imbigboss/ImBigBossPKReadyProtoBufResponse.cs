/*
 * Replies to the ready request with a map id, fight-entry data, the player's hero entity and a
 * copy of the request. When absent, numeric members read as 0 and reference members as null.
 * Unknown fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
    [Serializable, ProtoContract(Name=@"ImBigBossPKReadyProtoBufResponse")]
    public class ImBigBossPKReadyProtoBufResponse : IExtensible
    {
        private int _mapId = default(int);
        /// <summary>
        /// Tag 2. A map id of 0 is not written and cannot be told apart from no map id.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"mapId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }
  
        private net.telderix.gecaoshoulie.mgameproto.common.EnterFightData _enterFightData = null;
        [ProtoMember(3, IsRequired=false, Name=@"enterFightData", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.EnterFightData enterFightData
        {
            get { return _enterFightData; }
            set { _enterFightData = value; }
        }
        private net.telderix.gecaoshoulie.mgameproto.common.PlayerFightEntity _myHero = null;
        [ProtoMember(4, IsRequired=false, Name=@"myHero", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.PlayerFightEntity myHero
        {
            get { return _myHero; }
            set { _myHero = value; }
        }
        private ImBigBossPKReadyProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// Tag 199 matches the echo tag used by the other responses of this mode. The nested
        /// request is null unless the server sends it back.
        /// </summary>
        [ProtoMember(199, IsRequired=false, Name=@"orgReqObj", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public ImBigBossPKReadyProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
