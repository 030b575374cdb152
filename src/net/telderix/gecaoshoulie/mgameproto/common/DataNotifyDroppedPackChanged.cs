/*
 * Server data notice: droppedPack (tag 1, DroppedPack). Fields missing from the payload keep their
 * initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyDroppedPackChanged")]
    public class DataNotifyDroppedPackChanged : ProtoBuf.IExtensible
    {
        public DataNotifyDroppedPackChanged() {}

        /// <summary>
        /// Stays null if the payload omits tag 1, which is how an empty dropped-pack notice
        /// decodes; readers should check for null.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack _droppedPack = default(net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack);
        /// <summary>
        /// Values equal to the default are not serialized, so a null droppedPack makes the encoded
        /// message zero bytes long unless the extension object holds unknown fields.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"droppedPack", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack droppedPack
        {
            get { return _droppedPack; }
            set { _droppedPack = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Passes createIfMissing through, so a lookup with false leaves extensionObject null.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
