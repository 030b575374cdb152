/*
 * Server data notice: baseLadderInfo (tag 1, BaseLadderInfo). Fields missing from the payload keep
 * their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyBaseLadderInfoChanged")]
    public class DataNotifyBaseLadderInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyBaseLadderInfoChanged() {}

        /// <summary>
        /// Defaults to null, matching the DefaultValue attribute. Decoding into an instance that
        /// already holds a BaseLadderInfo merges into that object rather than replacing it, so
        /// fields absent from the new payload keep their old values.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderInfo _baseLadderInfo = default(net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"baseLadderInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.guardbase.BaseLadderInfo baseLadderInfo
        {
            get { return _baseLadderInfo; }
            set { _baseLadderInfo = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
