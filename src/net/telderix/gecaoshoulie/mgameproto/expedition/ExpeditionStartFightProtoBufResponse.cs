/*
 * Reply to the fight-start request: it carries a map number and a time-limit number, lists of
 * attacking and defending units, a check string, fight entry data, and the echoed request under
 * tag 199. The two unit lists are readonly and never null; the single-object fields start null and
 * must be checked before use.
 */
#pragma warning disable CS1591, CS0612, NV1010, NV1011
namespace net.telderix.gecaoshoulie.mgameproto.expedition
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExpeditionStartFightProtoBufResponse")]
    public partial class ExpeditionStartFightProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both unit lists are created with the object and exposed only through getters, so
        /// handlers read or clear them in place rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> _attackMechas = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo>();
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> _defenceMechas = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo>();
        private int _mapId = default(int);
        private int _limitTime = default(int);
        /// <summary>
        /// Starts as an empty string rather than null, so reading it on a fresh instance needs no
        /// null check.
        /// </summary>
        private string _validateCode = "";
        private net.telderix.gecaoshoulie.mgameproto.common.EnterFightData _enterFightData = default(net.telderix.gecaoshoulie.mgameproto.common.EnterFightData);
        private net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionStartFightProtoBufRequest _orgReqObj = default(net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionStartFightProtoBufRequest);
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// With IsRequired false and a DefaultValue of 0, protobuf-net skips mapId when it is 0. A
        /// mapId of 12 writes key 0x10 then 0x0C, while 0 writes nothing, so a receiver cannot tell
        /// 0 from an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"limitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int limitTime
        {
            get { return _limitTime; }
            set { _limitTime = value; }
        }
        /// <summary>
        /// Holds MechaInfo entries for the attacking side; the list may be empty but is never null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"attackMechas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> attackMechas
        {
            get { return _attackMechas; }
        }

        /// <summary>
        /// The defending side, in the same form as attackMechas.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"defenceMechas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> defenceMechas
        {
            get { return _defenceMechas; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"validateCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string validateCode
        {
            get { return _validateCode; }
            set { _validateCode = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"enterFightData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.EnterFightData))]
        public net.telderix.gecaoshoulie.mgameproto.common.EnterFightData enterFightData
        {
            get { return _enterFightData; }
            set { _enterFightData = value; }
        }
        /// <summary>
        /// The echoed request comes back as an embedded message; its mechaIds arrive in that
        /// request's own readonly list, appended on decode.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionStartFightProtoBufRequest))]
        public net.telderix.gecaoshoulie.mgameproto.expedition.ExpeditionStartFightProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, NV1010, NV1011
