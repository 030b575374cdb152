/*
 * Server data notice: monthCardInfo (tag 1, MonthCardInfo). Fields missing from the payload keep
 * their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyMonthCardInfoChanged")]
    public class DataNotifyMonthCardInfoChanged : ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net calls this constructor, leaving monthCardInfo null until tag 1 is read.
        /// </summary>
        public DataNotifyMonthCardInfoChanged() {}

        /// <summary>
        /// Nested message carried length-prefixed under tag 1. DefaultValue null means a null card
        /// info is not written at all.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.activity.MonthCardInfo _monthCardInfo = default(net.telderix.gecaoshoulie.mgameproto.activity.MonthCardInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.activity.MonthCardInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"monthCardInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.activity.MonthCardInfo monthCardInfo
        {
            get { return _monthCardInfo; }
            // Assigning stores the reference without copying, so later edits to that object show
            // up through this property.
            set { _monthCardInfo = value; }
        }
        /// <summary>
        /// Unknown tags from the sender are kept here.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
