/*
 * Defines the reply the server sends after a premium prize draw, serialized with protobuf-net. It
 * carries a single reward item on tag 1, draw state on tag 2, a list of reward items on tag 3, and
 * the triggering request echoed on tag 199. Unknown tags are kept in the extension object, so
 * re-serializing an instance doesn't drop them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.lottery {
  [global::ProtoBuf.ProtoContract(Name=@"LotteryVIPLotteryProtoBufResponse")]
  [global::System.Serializable]
  public class LotteryVIPLotteryProtoBufResponse : global::ProtoBuf.IExtensible {
    public LotteryVIPLotteryProtoBufResponse() {}
    
    private net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo _lottery_reward = null;

    /// <summary>
    /// Created once and never replaced. protobuf-net appends each tag-3 entry it reads, so
    /// deserializing into a reused instance adds to the items already there. An empty list means no
    /// tag-3 entries were sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> _lottery_rewards = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lottery_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo lottery_reward {
      get { return _lottery_reward; }
      set { _lottery_reward = value; }
    }
    
    private RecruitInfo _lottery_info = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"lottery_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public RecruitInfo lottery_info {
      get { return _lottery_info; }
      set { _lottery_info = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"lottery_rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo> lottery_rewards {
      get { return _lottery_rewards; }
    }
  
    /// <summary>
    /// Tag 199 encodes as key (199 &lt;&lt; 3) | 2 = 1594, which takes two varint bytes, against
    /// one byte for tags 1 to 15.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.lottery.LotteryVIPLotteryProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public net.telderix.gecaoshoulie.mgameproto.lottery.LotteryVIPLotteryProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
