/*
 * Reply that lists mechas for the expedition in two lists, herogrow MechaInfo and common
 * MechaInfo4Fight, plus the optional echoed request.
 */
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.expedition
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExpeditionMechaListProtoBufResponse")]
    public class ExpeditionMechaListProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Get-only list filled by appending decoded entries. It starts empty and stays empty when
        /// tag 1 is absent.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> _attackMechas = new List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"attackMechas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> attackMechas
        {
            get { return _attackMechas; }
        }

        /// <summary>
        /// Kept separate from attackMechas, under tag 2. Nothing in this class pairs entries by
        /// index, so any matching has to be done by the reader.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.common.MechaInfo4Fight> _mecha4Fights = new List<net.telderix.gecaoshoulie.mgameproto.common.MechaInfo4Fight>();
        [global::ProtoBuf.ProtoMember(2, Name=@"mecha4Fights", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.common.MechaInfo4Fight> mecha4Fights
        {
            get { return _mecha4Fights; }
        }

        /// <summary>
        /// An empty request at tag 199. When present it adds three bytes, hex BA 0C 00; otherwise
        /// it stays null.
        /// </summary>
        private ExpeditionMechaListProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ExpeditionMechaListProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
