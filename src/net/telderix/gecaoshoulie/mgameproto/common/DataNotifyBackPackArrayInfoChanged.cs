/*
 * Server data notice: backPackItemArray (tag 1, BackPackItemArray). Fields missing from the
 * payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyBackPackArrayInfoChanged")]
    public class DataNotifyBackPackArrayInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyBackPackArrayInfoChanged() {}

        /// <summary>
        /// Null when tag 1 is absent, which differs from an empty BackPackItemArray. The empty
        /// array is written as key 10 with length 0, while null writes nothing, so receivers must
        /// handle both cases.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemArray _backPackItemArray = default(net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemArray);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemArray))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"backPackItemArray", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemArray backPackItemArray
        {
            get { return _backPackItemArray; }
            set { _backPackItemArray = value; }
        }
        /// <summary>
        /// Created only when protobuf-net asks with createIfMissing true. It keeps unknown payload
        /// fields for re-encoding.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
