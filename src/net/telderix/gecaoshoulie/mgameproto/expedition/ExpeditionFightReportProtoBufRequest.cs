/*
 * Request that reports one expedition battle. It carries the fight's timing, two lists of mecha HP
 * entries, one for each side, a CommFightReport and two float values.
 * ExpeditionFightReportProtoBufResponse answers it and can echo this whole object as its
 * orgReqObj.
 */
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.expedition
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExpeditionFightReportProtoBufRequest")]
    public class ExpeditionFightReportProtoBufRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts equal to its DefaultValue, so an untouched code is not sent at all; a null value
        /// is skipped too.
        /// </summary>
        private string _validateCode = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"validateCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string validateCode
        {
            get { return _validateCode; }
            set { _validateCode = value; }
        }

        /// <summary>
        /// Plain varint. A value of 0 cannot be told apart from an unset one on the receiving side.
        /// </summary>
        private int _fightTime = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fightTime
        {
            get { return _fightTime; }
            set { _fightTime = value; }
        }

        /// <summary>
        /// Sent as repeated IntIntMapEntry messages under tag 3. The list keeps entry order and
        /// does not merge entries that repeat.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> _attackMechaIdHPMap = new List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry>();
        [global::ProtoBuf.ProtoMember(3, Name=@"attackMechaIdHPMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> attackMechaIdHPMap
        {
            get { return _attackMechaIdHPMap; }
        }

        /// <summary>
        /// Built the same way as attackMechaIdHPMap, but under tag 4. The two lists are independent
        /// and may differ in length.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> _defenceMechaIdHPMap = new List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry>();
        [global::ProtoBuf.ProtoMember(4, Name=@"defenceMechaIdHPMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> defenceMechaIdHPMap
        {
            get { return _defenceMechaIdHPMap; }
        }

        /// <summary>
        /// Null unless it is set or received; a null value writes nothing.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommFightReport _commFightReport = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"commFightReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommFightReport commFightReport
        {
            get { return _commFightReport; }
            set { _commFightReport = value; }
        }

        /// <summary>
        /// FixedSize writes four little-endian bytes after the tag, so 1.5f becomes hex 35 00 00 C0
        /// 3F. A value of 0 is skipped as the default.
        /// </summary>
        private float _myNengliang = default(float);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"myNengliang", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float myNengliang
        {
            get { return _myNengliang; }
            set { _myNengliang = value; }
        }
        /// <summary>
        /// Encoded like myNengliang, but under tag 7, whose tag byte is hex 3D.
        /// </summary>
        private float _vsNengliang = default(float);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"vsNengliang", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float vsNengliang
        {
            get { return _vsNengliang; }
            set { _vsNengliang = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
