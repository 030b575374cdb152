/*
 * Reply to the progress-reset request: it carries an expedition level record and echoes the
 * request under tag 199. Both references start null, so a handler must check them before reading
 * nested data.
 */
#pragma warning disable CS1591, CS0612, NV1010, NV1011
namespace net.telderix.gecaoshoulie.mgameproto.expedition
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExpeditionResetProgressProtoBufResponse")]
    public partial class ExpeditionResetProgressProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null by default; callers must null-check it before reading the level record's own
        /// fields.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionLevelInfo _levelInfo = default(net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionLevelInfo);
        private net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionResetProgressProtoBufRequest _orgReqObj = default(net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionResetProgressProtoBufRequest);
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The setter stores whatever reference it is given, including null, with no checks.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionLevelInfo))]
        public net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionLevelInfo levelInfo
        {
            get { return _levelInfo; }
            set { _levelInfo = value; }
        }
        /// <summary>
        /// Embedded message under tag 199: a two-byte key plus a single zero length byte, so the
        /// empty echoed request costs three bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionResetProgressProtoBufRequest))]
        public net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionResetProgressProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        /// <summary>
        /// Returns the unknown-field store, creating it on first use only when createIfMissing is
        /// true; otherwise it may return null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, NV1010, NV1011
