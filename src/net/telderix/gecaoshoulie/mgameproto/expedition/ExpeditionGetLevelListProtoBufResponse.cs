/*
 * Reply to the level-list request; it carries one ExpeditionLevelInfo and, optionally, the echoed
 * request.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.expedition
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExpeditionGetLevelListProtoBufResponse")]
    public class ExpeditionGetLevelListProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A single nested ExpeditionLevelInfo, not a list. It is null when tag 1 is missing, so
        /// level data must be null-checked before use.
        /// </summary>
        private ExpeditionLevelInfo _levelInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ExpeditionLevelInfo levelInfo
        {
            get { return _levelInfo; }
            set { _levelInfo = value; }
        }

        /// <summary>
        /// The echoed request has no fields, so when present it decodes as an empty message at tag
        /// 199. That costs three bytes, hex BA 0C 00.
        /// </summary>
        private ExpeditionGetLevelListProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ExpeditionGetLevelListProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
