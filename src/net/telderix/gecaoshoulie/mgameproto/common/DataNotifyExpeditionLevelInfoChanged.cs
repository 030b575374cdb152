/*
 * Server data notice: expeditionLevelInfo (tag 1, ExpeditionLevelInfo). Fields missing from the
 * payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyExpeditionLevelInfoChanged")]
    public class DataNotifyExpeditionLevelInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyExpeditionLevelInfoChanged() {}

        /// <summary>
        /// Null unless tag 1 is present or assigned, so a notice without it leaves
        /// expeditionLevelInfo null for any reader.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionLevelInfo _expeditionLevelInfo = default(net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionLevelInfo);
        /// <summary>
        /// Matching this default means a null value is never written; a set value is encoded as
        /// field 1, wire type 2, key byte 0x0A, followed by its length and bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionLevelInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"expeditionLevelInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionLevelInfo expeditionLevelInfo
        {
            get { return _expeditionLevelInfo; }
            set { _expeditionLevelInfo = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// With createIfMissing false this returns the existing store or null and allocates
        /// nothing.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
