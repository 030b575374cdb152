/*
 * Server reply to a fight report. It can hold an error in errInfo, the attacking mechas as both a
 * MechaInfo list and a MechaInfo4Fight list, a fightStatus, reward ids with a rewardGetType, and
 * the original report in orgReqObj. Every member is optional, so readers must expect nulls and
 * empty lists.
 */
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.expedition
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExpeditionFightReportProtoBufResponse")]
    public class ExpeditionFightReportProtoBufResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null unless the reply carries tag 1. Nothing in this class links it to the other fields,
        /// so a reply may hold both an error and data.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }

        /// <summary>
        /// Decoded entries are appended to this list. An absent tag leaves it empty rather than
        /// null.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> _attackMechas = new List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"attackMechas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> attackMechas
        {
            get { return _attackMechas; }
        }

        /// <summary>
        /// Not sent when 0, so a reply without tag 3 reads as 0.
        /// </summary>
        private int _fightStatus = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fightStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fightStatus
        {
            get { return _fightStatus; }
            set { _fightStatus = value; }
        }

        /// <summary>
        /// Unpacked repeated ints under tag 4, kept in received order with any repeats.
        /// </summary>
        private readonly List<int> _rewardList = new List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"rewardList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> rewardList
        {
            get { return _rewardList; }
        }

        /// <summary>
        /// Optional int that travels alongside rewardList; 0 is both the default and the value seen
        /// when it is absent.
        /// </summary>
        private int _rewardGetType = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardGetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardGetType
        {
            get { return _rewardGetType; }
            set { _rewardGetType = value; }
        }

        /// <summary>
        /// Tag 6 list, filled independently of attackMechas. Nothing here keeps their counts or
        /// order in step.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.common.MechaInfo4Fight> _mecha4Fights = new List<net.telderix.gecaoshoulie.mgameproto.common.MechaInfo4Fight>();
        [global::ProtoBuf.ProtoMember(6, Name=@"mecha4Fights", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.common.MechaInfo4Fight> mecha4Fights
        {
            get { return _mecha4Fights; }
        }

        /// <summary>
        /// Echoes the full report, lists included, so decoding this member costs as much as
        /// decoding the original request.
        /// </summary>
        private ExpeditionFightReportProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ExpeditionFightReportProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
