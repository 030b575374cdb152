/*
 * Wraps a list of combat-power rewards as repeated field 1, so a whole set travels as one message.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
    /// <summary>
    /// The combat-power rewards.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FightValueRewardInfoArray")]
    public class FightValueRewardInfoArray : global::ProtoBuf.IExtensible
    {
        public FightValueRewardInfoArray() {}
        
        private readonly global::System.Collections.Generic.List<FightValueRewardInfo> _fightValueRewards = new global::System.Collections.Generic.List<FightValueRewardInfo>();
        /// <summary>
        /// Each reward is written as key 0x0A ((1 &lt;&lt; 3) | 2), its byte length and its own
        /// fields. The getter-only list is filled by adding during reading, so reading into an
        /// object that already holds entries appends to them, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"fightValueRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FightValueRewardInfo> fightValueRewards
        {
            get { return _fightValueRewards; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
