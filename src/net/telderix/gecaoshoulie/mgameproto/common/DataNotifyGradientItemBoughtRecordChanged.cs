/*
 * Wraps one GradientItemBoughtRecord message from the backpack namespace under tag 1, the only
 * payload of this notification.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyGradientItemBoughtRecordChanged")]
    public class DataNotifyGradientItemBoughtRecordChanged : ProtoBuf.IExtensible
    {
        public DataNotifyGradientItemBoughtRecordChanged() {}
        
        /// <summary>
        /// Null when the payload lacks tag 1. Writing this object with the field null leaves the
        /// tag out, so the receiver also sees null.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.backpack.GradientItemBoughtRecord _gradientItemBoughtRecord = default(net.telderix.gecaoshoulie.mgameproto.backpack.GradientItemBoughtRecord);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.backpack.GradientItemBoughtRecord))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"gradientItemBoughtRecord", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.backpack.GradientItemBoughtRecord gradientItemBoughtRecord
        {
            get { return _gradientItemBoughtRecord; }
            set { _gradientItemBoughtRecord = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
