/*
 * Carries a request for the backpack list; it has no fields of its own and serializes to an empty
 * message.
 */
namespace net.telderix.gecaoshoulie.mgameproto.backpack {
    using ProtoBuf;
    using System;
    
    /// <summary>
    /// 获取背包列表请求
    /// </summary>
    [Serializable()]
    [ProtoContract(Name=@"BackPackGetBackPackListProtoBufRequest")]
    public partial class BackPackGetBackPackListProtoBufRequest : ProtoBuf.IExtensible {
        private ProtoBuf.IExtension extensionObject;
    }
}
