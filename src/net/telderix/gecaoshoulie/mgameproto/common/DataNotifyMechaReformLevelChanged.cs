/*
 * Reports a new reform level for one mecha. mechaId is tag 2 and newMechaReformLevel is tag 1,
 * declared in the reverse order of their tags.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyMechaReformLevelChanged")]
    public class DataNotifyMechaReformLevelChanged : ProtoBuf.IExtensible
    {
        public DataNotifyMechaReformLevelChanged() {}
        
        /// <summary>
        /// Declaration order does not matter to protobuf-net, because the tag numbers alone decide
        /// the wire layout. Moving these properties is harmless, but changing the numbers would
        /// swap the two values on decode.
        /// </summary>
        private int _mechaId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"mechaId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int mechaId
        {
            get { return _mechaId; }
            set { _mechaId = value; }
        }
        /// <summary>
        /// 0 is the default and is not written, so a level of 0 reads back the same as a missing
        /// field.
        /// </summary>
        private int _newMechaReformLevel = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"newMechaReformLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int newMechaReformLevel
        {
            get { return _newMechaReformLevel; }
            set { _newMechaReformLevel = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
