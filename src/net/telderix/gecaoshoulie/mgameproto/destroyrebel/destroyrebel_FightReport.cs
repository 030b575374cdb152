/*
 * Request and response for reporting a finished fight. The request carries per-mecha HP entries, a
 * validation string, a fight time and a shared fight report. The response returns an error record,
 * a status code, currency, points, a reward id and the original request. Mecha HP is held as a
 * list of IntIntMapEntry pairs rather than a dictionary. All scalar fields are optional with zero
 * defaults, so zero values are omitted on the wire and come back as zero after reading.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DestroyRebelFightReportProtoBufRequest")]
    public class DestroyRebelFightReportProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public DestroyRebelFightReportProtoBufRequest() {}
        /// <summary>
        /// Each entry pairs an int key with an int value. The list is readonly and never null,
        /// callers add entries directly, and nothing here rejects duplicate keys.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> _attackMechaIdHPMap = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry>();
        [global::ProtoBuf.ProtoMember(1, Name = @"attackMechaIdHPMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> attackMechaIdHPMap
        {
            get { return _attackMechaIdHPMap; }
        }

        /// <summary>
        /// Starts as string.Empty, so the getter returns "" rather than null until a caller sets
        /// it. An empty string matches the DefaultValue and is not written.
        /// </summary>
        private string _validateCode = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"validateCode", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string validateCode
        {
            get { return _validateCode; }
            set { _validateCode = value; }
        }

        private int _fightTime;
        /// <summary>
        /// A plain varint at tag 4: 300 takes two bytes, while any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"fightTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int fightTime
        {
            get { return _fightTime; }
            set { _fightTime = value; }
        }

        private net.telderix.gecaoshoulie.mgameproto.common.CommFightReport _commFightReport;
        /// <summary>
        /// A nested message; null leaves tag 6 out of the stream, and a reader then gets null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"commFightReport", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommFightReport commFightReport
        {
            get { return _commFightReport; }
            set { _commFightReport = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DestroyRebelFightReportProtoBufResponse")]
    public class DestroyRebelFightReportProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public DestroyRebelFightReportProtoBufResponse() {}

        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
        /// <summary>
        /// Null when tag 1 is absent from the stream, so readers check it before using it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }

        private int _fightStatus;
        /// <summary>
        /// An int code with no meaning set here. 0 is the default and is never written, so a
        /// missing status reads as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"fightStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int fightStatus
        {
            get { return _fightStatus; }
            set { _fightStatus = value; }
        }

        private int _getLegionCurrency;
        /// <summary>
        /// Like the point and reward fields below, 0 is both the default and the value a reader
        /// sees when the tag is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"getLegionCurrency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int getLegionCurrency
        {
            get { return _getLegionCurrency; }
            set { _getLegionCurrency = value; }
        }

        private int _getPoint;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"getPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int getPoint
        {
            get { return _getPoint; }
            set { _getPoint = value; }
        }

        private int _rewardId;
        /// <summary>
        /// A rewardId of 0 cannot be told apart from no reward id being sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardId
        {
            get { return _rewardId; }
            set { _rewardId = value; }
        }

        private DestroyRebelFightReportProtoBufRequest _orgReqObj;
        /// <summary>
        /// Typed to this file's request class, so the nested message is read back with the same
        /// tags 2, 4 and 6 the request uses.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public DestroyRebelFightReportProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// With createIfMissing false this returns null when no unrecognised fields were read.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
