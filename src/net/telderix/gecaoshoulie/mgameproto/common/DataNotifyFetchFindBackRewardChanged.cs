/*
 * Server data notice: multipleAvailableReward (tag 1, repeated FindBackRewardSystemInfo). Fields
 * missing from the payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyFetchFindBackRewardChanged")]
    public class DataNotifyFetchFindBackRewardChanged : ProtoBuf.IExtensible
    {
        public DataNotifyFetchFindBackRewardChanged() {}

        /// <summary>
        /// Each tag-1 record decodes into one FindBackRewardSystemInfo appended in wire order, so
        /// the list mirrors the server's order; with no tag-1 records it stays empty, never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.rewardsystem.FindBackRewardSystemInfo> _multipleAvailableReward = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.rewardsystem.FindBackRewardSystemInfo>();
        /// <summary>
        /// Repeated field with no packed option; every element is written as its own
        /// length-delimited record keyed 0x0A, and an empty list writes nothing.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, Name=@"multipleAvailableReward", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.rewardsystem.FindBackRewardSystemInfo> multipleAvailableReward
        {
            // Returns the live list, so edits made by a caller change this message's contents.
            get { return _multipleAvailableReward; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
