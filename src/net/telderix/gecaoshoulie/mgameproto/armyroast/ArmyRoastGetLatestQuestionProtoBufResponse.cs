/*
 * Returns the player's quiz state as an ArmyInvolvementAnswerInfo under tag 1, start and end times
 * under tags 2 and 3, and the request type under tag 199. The answer info holds the question
 * itself, so a reader reaches it through answerInfo.crtQuestion. That path can break at either
 * step, because both levels may be null.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.armyroast;
namespace net.telderix.gecaoshoulie.mgameproto.armyroast {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyRoastGetLatestQuestionProtoBufResponse")]
    public class ArmyRoastGetLatestQuestionProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ArmyRoastGetLatestQuestionProtoBufResponse() {}
        
        /// <summary>
        /// Null is not written. On reading, tag 1 fills a new ArmyInvolvementAnswerInfo if this is
        /// null, or merges into the present one, appending to its lists.
        /// </summary>
        private ArmyInvolvementAnswerInfo _answerInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"answerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArmyInvolvementAnswerInfo answerInfo
        {
            get { return _answerInfo; }
            set { _answerInfo = value; }
        }
        /// <summary>
        /// Same meaning and encoding as in the activity-times response, but under tag 2 here
        /// instead of tag 1. The two messages cannot share a decoder for these fields.
        /// </summary>
        private long _startTime = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        private long _endTime = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        /// <summary>
        /// Null unless set or read. When non-null, it is nested under tag 199.
        /// </summary>
        private ArmyRoastGetLatestQuestionProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArmyRoastGetLatestQuestionProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        /// <summary>
        /// Keeps unknown tags for the next write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
