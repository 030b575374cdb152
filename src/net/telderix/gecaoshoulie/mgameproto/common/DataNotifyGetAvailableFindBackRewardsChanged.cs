/*
 * Server data notice: availableReward (tag 1, repeated FindBackRewardSystemInfo4Client). Fields
 * missing from the payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyGetAvailableFindBackRewardsChanged")]
    public class DataNotifyGetAvailableFindBackRewardsChanged : ProtoBuf.IExtensible
    {
        public DataNotifyGetAvailableFindBackRewardsChanged() {}

        /// <summary>
        /// Filled by appending one FindBackRewardSystemInfo4Client per tag-1 record; a payload with
        /// two records gives Count 2, one with none leaves the list empty rather than null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.rewardsystem.FindBackRewardSystemInfo4Client> _availableReward = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.rewardsystem.FindBackRewardSystemInfo4Client>();
        /// <summary>
        /// Elements are written one record each under key 0x0A, in list order, so the receiving
        /// side decodes them in the same order.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, Name=@"availableReward", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.rewardsystem.FindBackRewardSystemInfo4Client> availableReward
        {
            // Getter only; the list cannot be swapped, only edited in place.
            get { return _availableReward; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
