/*
 * The reply to discarding all applications holds an int discardNum in field 1 and the original
 * request in field 199.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupDiscardAllApplicationProtoBufResponse")]
    public class ArmyGroupDiscardAllApplicationProtoBufResponse: IExtensible
    {
        private int _discardNum;
        /// <summary>
        /// A count of 0 matches the default and is omitted. A reply where nothing was discarded
        /// therefore carries no field 1 and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"discardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int discardNum
        {
            get { return _discardNum; }
            set { _discardNum = value; }
        }
        private ArmyGroupDiscardAllApplicationProtoBufRequest _orgReqObj = default(ArmyGroupDiscardAllApplicationProtoBufRequest);
        /// <summary>
        /// Holds the request with its groupId, so the receiver can match the count to a group. It
        /// is null when the sender left it out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ArmyGroupDiscardAllApplicationProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
