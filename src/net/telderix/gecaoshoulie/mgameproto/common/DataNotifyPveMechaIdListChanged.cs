/*
 * Server data notice: mechaIds4AttackBattleArray (tag 1, repeated int). Fields missing from the
 * payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyPveMechaIdListChanged")]
    public class DataNotifyPveMechaIdListChanged : ProtoBuf.IExtensible
    {
        public DataNotifyPveMechaIdListChanged() {}

        private readonly global::System.Collections.Generic.List<int> _mechaIds4AttackBattleArray = new global::System.Collections.Generic.List<int>();
        [ProtoBuf.ProtoMemberAttribute(1, Name=@"mechaIds4AttackBattleArray", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaIds4AttackBattleArray
        {
            get { return _mechaIds4AttackBattleArray; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
