/*
 * Carries a merge request for backpack items; it has no fields of its own and serializes to an
 * empty message.
 */
namespace net.telderix.gecaoshoulie.mgameproto.backpack {
    using ProtoBuf;
    using System;
    
    /// <summary>
    /// 合并背包物品请求
    /// </summary>
    [Serializable()]
    [ProtoContract(Name=@"BackPackMergeItemProtoBufRequest")]
    public partial class BackPackMergeItemProtoBufRequest : ProtoBuf.IExtensible {
        private ProtoBuf.IExtension extensionObject;
    }
}
