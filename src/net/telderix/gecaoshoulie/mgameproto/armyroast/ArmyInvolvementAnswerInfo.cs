/*
 * Carries one player's quiz state for a day as a protobuf message with eight optional scalar or
 * nested fields and two repeated lists. The question in play is nested as an
 * ArmyInvolvementQuestionInfo, and the whole object arrives as answerInfo in the latest-question
 * response. Every scalar equal to its zero default is left off the wire, so a reader cannot tell
 * zero from missing. Both lists start empty and are appended to on reading.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.armyroast;
namespace net.telderix.gecaoshoulie.mgameproto.armyroast {
    /// <summary>
    /// The player's guild quiz for the day: status (1 not started, 2 running, 3 full, 4 timed out),
    /// the current question, progress, help used, rewards and gift packs already picked up.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyInvolvementAnswerInfo")]
    public class ArmyInvolvementAnswerInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net calls this constructor before copying fields in. The field initializers
        /// therefore give each absent scalar 0, crtQuestion null, and each list an empty instance.
        /// </summary>
        public ArmyInvolvementAnswerInfo() {}
        
        /// <summary>
        /// A signed varint with no range check here. 0 is the default and is not written.
        /// </summary>
        private int _dayStamp = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dayStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dayStamp
        {
            get { return _dayStamp; }
            set { _dayStamp = value; }
        }
        /// <summary>
        /// An unset status reads back as 0, which is not one of the four codes listed in the
        /// summary above.
        /// </summary>
        private int _status = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// A signed long varint; a negative value takes ten bytes on the wire. This value is
        /// separate from crtQuestion.timeoutMills, and nothing here keeps the two in step.
        /// </summary>
        private long _timeoutMills = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"timeoutMills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long timeoutMills
        {
            get { return _timeoutMills; }
            set { _timeoutMills = value; }
        }
        /// <summary>
        /// A null question is not written. On reading, tag 4 creates a new question object if this
        /// field is null, or merges into the existing one otherwise.
        /// </summary>
        private ArmyInvolvementQuestionInfo _crtQuestion = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"crtQuestion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArmyInvolvementQuestionInfo crtQuestion
        {
            get { return _crtQuestion; }
            set { _crtQuestion = value; }
        }
        /// <summary>
        /// Nothing in this class keeps this value inside the range set by qustionTotalCount. For
        /// example, index 7 with a total of 5 passes through unchanged.
        /// </summary>
        private int _qustionCurrentIndex = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"qustionCurrentIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int qustionCurrentIndex
        {
            get { return _qustionCurrentIndex; }
            set { _qustionCurrentIndex = value; }
        }
        /// <summary>
        /// A total of 0 is not written and reads back as 0, the same as a message that carried no
        /// total.
        /// </summary>
        private int _qustionTotalCount = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"qustionTotalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int qustionTotalCount
        {
            get { return _qustionTotalCount; }
            set { _qustionTotalCount = value; }
        }
        /// <summary>
        /// This count and usedHelpCount are plain signed ints that are not checked against
        /// qustionTotalCount or against each other.
        /// </summary>
        private int _rightAnswerCount = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rightAnswerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rightAnswerCount
        {
            get { return _rightAnswerCount; }
            set { _rightAnswerCount = value; }
        }
        /// <summary>
        /// A count of 0 is left off the wire.
        /// </summary>
        private int _usedHelpCount = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"usedHelpCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int usedHelpCount
        {
            get { return _usedHelpCount; }
            set { _usedHelpCount = value; }
        }
        /// <summary>
        /// Each reward is a nested message written separately under tag 9, in list order. Reading
        /// appends to the existing list, and nothing here merges or removes repeated entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry> _rewardList = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry>();
        [global::ProtoBuf.ProtoMember(9, Name=@"rewardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry> rewardList
        {
            get { return _rewardList; }
        }
  
        /// <summary>
        /// Ids are written one tag-10 entry each and read back in wire order. The list does not
        /// reject an id that appears twice.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _pickedGiftpackIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(10, Name=@"pickedGiftpackIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> pickedGiftpackIds
        {
            get { return _pickedGiftpackIds; }
        }
  
        /// <summary>
        /// Holds undeclared tags, so a read-then-write round trip keeps fields this class does not
        /// list.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
