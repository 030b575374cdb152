/*
 * Response message whose only declared field is the request, held in orgReqObj under field 199.
 */
namespace net.telderix.gecaoshoulie.mgameproto.starcraft
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftAddMyEnemyProtoBufResponse")]
    public class StarCraftAddMyEnemyProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public StarCraftAddMyEnemyProtoBufResponse() {}

        /// <summary>
        /// Null by default and then left out. When set, both ids of the request are carried inside
        /// it.
        /// </summary>
        private StarCraftAddMyEnemyProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StarCraftAddMyEnemyProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        /// <summary>
        /// Lazily created store for undeclared fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
