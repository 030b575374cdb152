/*
 * Wraps one BlackCrystalInfoArray message from the herogrow namespace under tag 1.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyBlackCrystallChanged")]
    public class DataNotifyBlackCrystallChanged : ProtoBuf.IExtensible
    {
        public DataNotifyBlackCrystallChanged() {}
        
        /// <summary>
        /// Null unless tag 1 is present. The nested message is decoded as a whole by protobuf-net,
        /// so any list inside it belongs to that message, not to this one.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.herogrow.BlackCrystalInfoArray _blackCrystalInfoArray = default(net.telderix.gecaoshoulie.mgameproto.herogrow.BlackCrystalInfoArray);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.herogrow.BlackCrystalInfoArray))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"blackCrystalInfoArray", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.herogrow.BlackCrystalInfoArray blackCrystalInfoArray
        {
            get { return _blackCrystalInfoArray; }
            set { _blackCrystalInfoArray = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
