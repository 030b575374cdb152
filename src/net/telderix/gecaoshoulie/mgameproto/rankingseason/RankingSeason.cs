/*
 * Defines the messages that start a ranked-season fight and report its outcome, each a
 * protobuf-net contract whose members are written by field number rather than by name. Every
 * message shares field 1 for error info. Each response also embeds an object of its own
 * operation's request type under field 199, so one reply carries both the result and the request
 * data. Nested messages use the default format, which writes them as length-prefixed sub-messages,
 * and members left null are not written. Every class keeps an extension slot, so fields it does
 * not declare survive a read and a rewrite.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.rankingseason {
    /// <summary>
    /// 排位赛战斗开始
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"RankingSeasonStartMatchProtoBufRequest")]
    [global::System.Serializable]
    public class RankingSeasonStartMatchProtoBufRequest : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Field 1 holds error info in every message here; if it is left null, nothing is written
        /// and a reader sees null. Its tag fits in one byte: 1 shifted left 3, ORed with wire type
        /// 2, gives 10.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
            get { return _errInfo; }
            set { _errInfo = value; }
        }

        /// <summary>
        /// The list is readonly and created with the object, so it is never null; callers fill it
        /// with Add rather than assigning a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _mechaIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"mechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaIds {
            get { return _mechaIds; }
        }

        /// <summary>
        /// Holds fields read from the wire that this class does not declare. GetExtensionObject
        /// creates the object on first need only when createIfMissing is true, and may otherwise
        /// return null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"RankingSeasonStartMatchProtoBufResponse")]
    [global::System.Serializable]
    public class RankingSeasonStartMatchProtoBufResponse : global::ProtoBuf.IExtensible {
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
            get { return _errInfo; }
            set { _errInfo = value; }
        }

        /// <summary>
        /// Field 199 needs a two-byte tag: 199 shifted left 3 and ORed with wire type 2 gives 1594,
        /// which is above the one-byte limit of 127.
        /// </summary>
        private RankingSeasonStartMatchProtoBufRequest _orgReqObj;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RankingSeasonStartMatchProtoBufRequest orgReqObj {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 排位赛战斗结束，上报pk结果
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"RankingSeasonReportPkResultProtoBufRequest")]
    [global::System.Serializable]
    public class RankingSeasonReportPkResultProtoBufRequest : global::ProtoBuf.IExtensible {

        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
            get { return _errInfo; }
            set { _errInfo = value; }
        }

        /// <summary>
        /// Fields 5 and 6 must keep their numbers, because the wire format identifies a member only
        /// by its number; renumbering breaks existing readers, while renaming the property does
        /// not.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommFightReport _commFightReport;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"commFightReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommFightReport commFightReport {
            get { return _commFightReport; }
            set { _commFightReport = value; }
        }
        
        /// <summary>
        /// Both report objects are optional sub-messages; a sender may set either or both, and each
        /// one left null is omitted from the payload.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonFightResultReprot _rankingSeasonFightResultReprot;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"rankingSeasonFightResultReprot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonFightResultReprot rankingSeasonFightResultReprot {
            get { return _rankingSeasonFightResultReprot; }
            set { _rankingSeasonFightResultReprot = value; }
        }
        

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    [global::ProtoBuf.ProtoContract(Name = @"RankingSeasonReportPkResultProtoBufResponse")]
    [global::System.Serializable]
    public class RankingSeasonReportPkResultProtoBufResponse : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The reply's error info sits on the same field 1 as the request's, so code that reads
        /// errors can handle both messages the same way.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
            get { return _errInfo; }
            set { _errInfo = value; }
        }

        /// <summary>
        /// Typed as the report request, so the embedded object carries its fight report
        /// sub-messages nested one level deeper, under field 199.
        /// </summary>
        private RankingSeasonReportPkResultProtoBufRequest _orgReqObj;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RankingSeasonReportPkResultProtoBufRequest orgReqObj {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
