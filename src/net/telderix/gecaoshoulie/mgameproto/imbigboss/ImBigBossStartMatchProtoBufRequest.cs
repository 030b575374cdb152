/*
 * A protobuf-net request that holds a list of mecha ids under tag 1 and nothing else. The class
 * sets no cap on the count and keeps duplicates and order as added.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.imbigboss;
namespace net.telderix.gecaoshoulie.mgameproto.imbigboss {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ImBigBossStartMatchProtoBufRequest")]
    public class ImBigBossStartMatchProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ImBigBossStartMatchProtoBufRequest() {}
        
        /// <summary>
        /// Each id is written as a separate tag-1 varint in list order, and protobuf-net reads them
        /// back in that same order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _mechaIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"mechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaIds
        {
            get { return _mechaIds; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
