/*
 * Carries one optional CommErrorInfo message under field 1 and keeps any field it does not
 * declare, so that a read followed by a write preserves that field.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupAcceptAllGroupApplicationProtoBufRequest")]
    public class ArmyGroupAcceptAllGroupApplicationProtoBufRequest: IExtensible
    {
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo);
        /// <summary>
        /// With DefaultValue(null), a null errInfo writes no bytes, and deserializing a message
        /// without field 1 leaves errInfo null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        /// <summary>
        /// Stays null until protobuf-net has an undeclared field to store.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
