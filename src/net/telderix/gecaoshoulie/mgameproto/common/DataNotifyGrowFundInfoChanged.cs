/*
 * Server data notice: growFundInfo (tag 1, GrowFundInfo). Fields missing from the payload keep
 * their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyGrowFundInfoChanged")]
    public class DataNotifyGrowFundInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyGrowFundInfoChanged() {}

        /// <summary>
        /// Null until tag 1 is decoded or assigned, so code reading growFundInfo must check for
        /// null.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.activity.GrowFundInfo _growFundInfo = default(net.telderix.gecaoshoulie.mgameproto.activity.GrowFundInfo);
        /// <summary>
        /// Because null equals this default, serialization skips the field, and only a set value
        /// produces a length-delimited record under key 0x0A.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.activity.GrowFundInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"growFundInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.activity.GrowFundInfo growFundInfo
        {
            get { return _growFundInfo; }
            set { _growFundInfo = value; }
        }
        /// <summary>
        /// Created on first request with createIfMissing true, and holds any tags other than 1 so
        /// they are written back on re-serialization.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
