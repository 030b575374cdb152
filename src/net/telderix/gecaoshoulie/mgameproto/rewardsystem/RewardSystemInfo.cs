/*
 * Protobuf-net message bundling a player's reward state in five fields: two repeated sub-message
 * lists, an integer time counter, and two optional nested messages. The lists are created with the
 * object and exposed without setters. The serializer therefore appends decoded entries into them,
 * and callers add or clear items rather than replacing the list.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
    /// <summary>
    /// The player's reward centre: level and online rewards, today's online time, the energy gift
    /// and the energy cube.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardSystemInfo")]
    public class RewardSystemInfo : global::ProtoBuf.IExtensible
    {
        public RewardSystemInfo() {}
        
        /// <summary>
        /// Repeated field 1 with no IsPacked, so each LevelRewardInfo is written as its own
        /// length-prefixed entry. Being readonly keeps the list non-null, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LevelRewardInfo> _levelRewards = new global::System.Collections.Generic.List<LevelRewardInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"levelRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LevelRewardInfo> levelRewards
        {
            get { return _levelRewards; }
        }
  
        /// <summary>
        /// Field 2 behaves the same way. Reading into an instance that already holds entries adds
        /// to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<OnlineRewardInfo> _onlineRewards = new global::System.Collections.Generic.List<OnlineRewardInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"onlineRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<OnlineRewardInfo> onlineRewards
        {
            get { return _onlineRewards; }
        }
  
        /// <summary>
        /// Varint field 3. A value of 0 is not written, so zero time and absent time read back the
        /// same.
        /// </summary>
        private int _todayOnlineTime = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"todayOnlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int todayOnlineTime
        {
            get { return _todayOnlineTime; }
            set { _todayOnlineTime = value; }
        }
        /// <summary>
        /// The optional sub-messages in fields 4 and 5 stay null until set or received, so
        /// consumers must check for null before reading into them.
        /// </summary>
        private PhysicalPowerInfo _physicalPower = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"physicalPower", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PhysicalPowerInfo physicalPower
        {
            get { return _physicalPower; }
            set { _physicalPower = value; }
        }
        private EnergyCubeInfo _EnergyCubeInfo = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"EnergyCubeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EnergyCubeInfo EnergyCubeInfo
        {
            get { return _EnergyCubeInfo; }
            set { _EnergyCubeInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
