/*
 * Asks to create a group and carries the chosen name as a string in field 1.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupCreateArmyGroupProtoBufRequest")]
    public class ArmyGroupCreateArmyGroupProtoBufRequest: IExtensible
    {
        private string _armyGroupName = string.Empty;
        /// <summary>
        /// The string is written length-prefixed in UTF-8. An empty name matches DefaultValue("")
        /// and is not sent. A missing field leaves the string.Empty initializer in place rather
        /// than null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"armyGroupName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string armyGroupName
        {
            get { return _armyGroupName; }
            set { _armyGroupName = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
