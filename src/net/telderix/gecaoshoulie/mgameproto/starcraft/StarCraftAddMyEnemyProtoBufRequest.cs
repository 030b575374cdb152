/*
 * Request message naming one other player by a zone id under field 1 and a player id under field
 * 2. StarCraftAddMyEnemyProtoBufResponse returns it in orgReqObj.
 */
namespace net.telderix.gecaoshoulie.mgameproto.starcraft
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftAddMyEnemyProtoBufRequest")]
    public class StarCraftAddMyEnemyProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public StarCraftAddMyEnemyProtoBufRequest() {}

        /// <summary>
        /// Field 1. The default 0 is not written and reads back as 0.
        /// </summary>
        private int _enemyZoneId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"enemyZoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enemyZoneId
        {
            get { return _enemyZoneId; }
            set { _enemyZoneId = value; }
        }

        /// <summary>
        /// Field 2. As with enemyZoneId, a value of 0 is dropped on write, so a reader sees 0
        /// whether the id was set to 0 or never set.
        /// </summary>
        private int _enemyPlayerId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"enemyPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enemyPlayerId
        {
            get { return _enemyPlayerId; }
            set { _enemyPlayerId = value; }
        }

        /// <summary>
        /// Store for fields this class does not declare, created lazily so that they survive a read
        /// and a write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
