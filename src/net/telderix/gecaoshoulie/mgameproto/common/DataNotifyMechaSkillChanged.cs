/*
 * Server data notice: mechaId (tag 1, int), skillInfos (tag 2, repeated MechaSkillInfo). Fields
 * missing from the payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyMechaSkillChanged")]
    public class DataNotifyMechaSkillChanged : ProtoBuf.IExtensible
    {
        /// <summary>
        /// The constructor runs the initializer that creates skillInfos, and the readonly field
        /// cannot be reassigned, so the list is never null.
        /// </summary>
        public DataNotifyMechaSkillChanged() {}

        private int _mechaId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"mechaId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int mechaId
        {
            get { return _mechaId; }
            set { _mechaId = value; }
        }
        /// <summary>
        /// Get-only, so protobuf-net fills it through the getter, adding one MechaSkillInfo per tag
        /// 2 entry in arrival order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaSkillInfo> _skillInfos = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaSkillInfo>();
        /// <summary>
        /// An empty list writes nothing, so a notice with no skills and a notice that omits tag 2
        /// are identical on the wire.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(2, Name=@"skillInfos", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaSkillInfo> skillInfos
        {
            // Hands out the live list; items a caller adds or removes change this notice's
            // contents.
            get { return _skillInfos; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
