/*
 * Server data notice: monthSignInfo (tag 1, MonthSignInfo). Fields missing from the payload keep
 * their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyMonthSignInfoChanged")]
    public class DataNotifyMonthSignInfoChanged : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Parameterless constructor that protobuf-net uses; it sets nothing beyond the field
        /// initializers.
        /// </summary>
        public DataNotifyMonthSignInfoChanged() {}

        /// <summary>
        /// Null until tag 1 is read. A null value is skipped when writing, so serializing a fresh
        /// instance gives an empty message.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.rewardsystem.MonthSignInfo _monthSignInfo = default(net.telderix.gecaoshoulie.mgameproto.rewardsystem.MonthSignInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.rewardsystem.MonthSignInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"monthSignInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.rewardsystem.MonthSignInfo monthSignInfo
        {
            // Returns the stored reference; callers should expect null when the server sent no
            // sign info.
            get { return _monthSignInfo; }
            set { _monthSignInfo = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Delegates to protobuf-net's helper, which creates the store only when createIfMissing is
        /// true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
