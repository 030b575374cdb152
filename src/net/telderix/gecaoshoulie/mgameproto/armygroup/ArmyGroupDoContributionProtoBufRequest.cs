/*
 * The contribution request declares no fields, so a new instance serializes to zero bytes.
 */
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupDoContributionProtoBufRequest")]
    public class ArmyGroupDoContributionProtoBufRequest: IExtensible
    {
        /// <summary>
        /// This is the only state. GetExtensionObject creates it on demand when createIfMissing is
        /// true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
