/*
 * Packages one recoverable reward for display as a protobuf contract. It holds a repeated nested
 * FindBackRewardSystemInfo list, a description string, and two parallel groups of reward list,
 * cost type and cost, with the upper group at fields 6 to 8. The lists have no setters and are
 * filled in place by protobuf-net, scalars equal to their default are skipped, and numbers use
 * plain varints.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
    /// <summary>
    /// A recoverable reward as shown to the player: its entries, description, and the reward list
    /// and price for a normal and for a full (upper) recovery.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FindBackRewardSystemInfo4Client")]
    public class FindBackRewardSystemInfo4Client : global::ProtoBuf.IExtensible
    {
        public FindBackRewardSystemInfo4Client() {}
        
        private readonly global::System.Collections.Generic.List<FindBackRewardSystemInfo> _multipleRewardConfig = new global::System.Collections.Generic.List<FindBackRewardSystemInfo>();
        /// <summary>
        /// Each entry is a length-delimited nested message under key 0x0A. Reading appends to the
        /// existing list, so reusing an instance without clearing it puts the new entries after the
        /// old ones.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"multipleRewardConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FindBackRewardSystemInfo> multipleRewardConfig
        {
            get { return _multipleRewardConfig; }
        }
  
        /// <summary>
        /// Field 2 is written as key 0x12, a length and the UTF-8 bytes; a value equal to the
        /// declared default is skipped.
        /// </summary>
        private string _rewardDiscription = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardDiscription", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rewardDiscription
        {
            get { return _rewardDiscription; }
            set { _rewardDiscription = value; }
        }
        private readonly global::System.Collections.Generic.List<long> _rewardList = new global::System.Collections.Generic.List<long>();
        /// <summary>
        /// Repeated longs are written unpacked, each value with its own key byte 0x18, so [100,
        /// 200] becomes 18 64 18 C8 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"rewardList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> rewardList
        {
            get { return _rewardList; }
        }
  
        private int _rewardFindBackCostType = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardFindBackCostType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardFindBackCostType
        {
            get { return _rewardFindBackCostType; }
            set { _rewardFindBackCostType = value; }
        }
        private long _rewardFindBackCost = default(long);
        /// <summary>
        /// Cost type and cost are separate fields, so one can arrive without the other; a cost of 0
        /// is not written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardFindBackCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long rewardFindBackCost
        {
            get { return _rewardFindBackCost; }
            set { _rewardFindBackCost = value; }
        }
        private readonly global::System.Collections.Generic.List<long> _upperRewardList = new global::System.Collections.Generic.List<long>();
        /// <summary>
        /// Uses the same layout as rewardList under key 0x30. The two lists are independent and may
        /// differ in length.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"upperRewardList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> upperRewardList
        {
            get { return _upperRewardList; }
        }
  
        private int _upperRewardFindBackCostType = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"upperRewardFindBackCostType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int upperRewardFindBackCostType
        {
            get { return _upperRewardFindBackCostType; }
            set { _upperRewardFindBackCostType = value; }
        }
        private long _upperRewardFindBackCost = default(long);
        /// <summary>
        /// The key byte is 64 ((8 &lt;&lt; 3) | 0). Both cost fields are longs, so large prices
        /// fit, but negative ones take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"upperRewardFindBackCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long upperRewardFindBackCost
        {
            get { return _upperRewardFindBackCost; }
            set { _upperRewardFindBackCost = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
