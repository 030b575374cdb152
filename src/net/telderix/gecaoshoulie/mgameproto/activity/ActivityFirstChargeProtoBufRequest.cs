/*
 * Request carrying one int, targetReward, as field 1.
 */
namespace net.telderix.gecaoshoulie.mgameproto.activity
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityFirstChargeProtoBufRequest")]
    public class ActivityFirstChargeProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ActivityFirstChargeProtoBufRequest() {}

        private int _targetReward = default(int);
        /// <summary>
        /// Varint encoding: targetReward 3 becomes 08 03; a value of 0 equals the default and is
        /// left out, so a receiver cannot tell 0 from unset.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targetReward
        {
            get { return _targetReward; }
            set { _targetReward = value; }
        }

        /// <summary>
        /// Keeps undeclared fields met on decoding.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
