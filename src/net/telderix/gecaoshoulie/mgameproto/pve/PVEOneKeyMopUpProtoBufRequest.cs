/*
 * Builds a one-key clear request for a stage, holding an error block, a single needItem entry and
 * the stage id. The two message fields start null and protobuf-net writes neither unless it is
 * set, and levelId is skipped when it is zero. The matching response returns this object in its
 * orgReqObj.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.pve
{
    [Serializable, ProtoContract(Name=@"PVEOneKeyMopUpProtoBufRequest")]
    public class PVEOneKeyMopUpProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public PVEOneKeyMopUpProtoBufRequest() {}
        
        /// <summary>
        /// The default is null, so an unset error block is never written and reads back as null.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        /// <summary>
        /// This is a single key-value entry rather than a list, so it carries only one pair.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry _needItem = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"needItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry needItem
        {
            get { return _needItem; }
            set { _needItem = value; }
        }
        private int _levelId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelId
        {
            get { return _levelId; }
            set { _levelId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
