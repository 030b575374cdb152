/*
 * Carries three integers the server sends when a test reward changes: vipExp, diamond and
 * totalCharge, under tags 1 to 3. protobuf-net writes each as a plain varint. All three are
 * optional, so a field the server leaves out stays 0. A value of 0 is also left off the wire when
 * this type is serialized.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyTestRewardChanged")]
    public class DataNotifyTestRewardChanged : ProtoBuf.IExtensible
    {
        public DataNotifyTestRewardChanged() {}
        
        /// <summary>
        /// A negative value is still valid here, but as a TwosComplement varint it takes ten bytes
        /// on the wire.
        /// </summary>
        private int _vipExp = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"vipExp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int vipExp
        {
            get { return _vipExp; }
            set { _vipExp = value; }
        }
        private int _diamond = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"diamond", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        private int _totalCharge = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"totalCharge", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int totalCharge
        {
            get { return _totalCharge; }
            set { _totalCharge = value; }
        }
        /// <summary>
        /// Holds any fields whose tags this class does not declare, created on demand by
        /// protobuf-net, so unknown data survives a read followed by a write.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
