/*
 * Defines three protobuf-net message contracts for legion question bank rows: a row holding an id,
 * a type, a text, a repeated list of answer strings and an integer rightAnswer; an array message
 * that collects rows; and a page message that pairs one array with paging counts. Rows are nested
 * into the array's list and the array into the page, and the library serializes the tree by tag
 * number. Each class keeps unrecognized wire fields in its extension object, so re-serializing a
 * message that was read in preserves them.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    #region Messages
    /// <summary>
    /// A question row; its bookkeeping fields reuse tags 189 to 191 as in the position row, while
    /// its own fields sit at 372 to 376.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TlegionQuestionbank4Proto")]
    public class TlegionQuestionbank4Proto : global::ProtoBuf.IExtensible
    {
        private int _questionId;
        private int _questionType = default(int);
        private string _topicDesc = string.Empty;
        /// <summary>
        /// Readonly and getter-only, so protobuf-net adds answers to this same list while reading;
        /// a message with no answers yields an empty list, never null, and the strings keep their
        /// order from the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _answer = new global::System.Collections.Generic.List<string>();
        private int _rightAnswer = default(int);
        private long _added_time_long = default(long);
        private long _lastupdated_time_long = default(long);
        private int _del_flag = default(int);
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Required id, written even when 0; the varint takes one byte for 1 to 127 and ten bytes
        /// for a negative id.
        /// </summary>
        [global::ProtoBuf.ProtoMember(372, IsRequired = true, Name = @"questionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int questionId
        {
            get { return _questionId; }
            set { _questionId = value; }
        }
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(373, IsRequired = false, Name = @"questionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int questionType
        {
            get { return _questionType; }
            set { _questionType = value; }
        }
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::ProtoBuf.ProtoMember(374, IsRequired = false, Name = @"topicDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string topicDesc
        {
            get { return _topicDesc; }
            set { _topicDesc = value; }
        }

        /// <summary>
        /// Each string is its own tag-375 entry, and an empty string is still written as a
        /// zero-length entry, so the number of answers survives a round trip.
        /// </summary>
        [global::ProtoBuf.ProtoMember(375, Name = @"answer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> answer
        {
            get { return _answer; }
        }

        /// <summary>
        /// Optional with default 0, so a zero value is not written and an absent tag reads back as
        /// 0; readers cannot tell an explicit 0 from a missing one.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(376, IsRequired = false, Name = @"rightAnswer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rightAnswer
        {
            get { return _rightAnswer; }
            set { _rightAnswer = value; }
        }
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Exposes the lazily created store for fields this contract does not declare, which is how
        /// unknown tags survive a read-and-write cycle.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Row collection with two separate long stamps at tags 1 and 8; each is skipped on the wire
    /// when its value is 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TlegionQuestionbank4ProtoArray")]
    public class TlegionQuestionbank4ProtoArray : global::ProtoBuf.IExtensible
    {
        private long _lastUpdateTime = default(long);
        private readonly global::System.Collections.Generic.List<TlegionQuestionbank4Proto> _tlegionQuestionbankItems = new global::System.Collections.Generic.List<TlegionQuestionbank4Proto>();
        private long _lastUpdatedTime = default(long);
        private global::ProtoBuf.IExtension extensionObject;
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Repeated under tag 368 and filled by appending to the readonly list, so merging into an
        /// instance that already has rows adds to them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(368, Name = @"tlegionQuestionbankItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TlegionQuestionbank4Proto> tlegionQuestionbankItems
        {
            get { return _tlegionQuestionbankItems; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Paging wrapper whose three counts are required and always written, even when they are 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TlegionQuestionbank4ProtoDataPage")]
    public class TlegionQuestionbank4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until assigned and not written while null, so a page read without it leaves this
        /// null and callers must check it before touching its items.
        /// </summary>
        private TlegionQuestionbank4ProtoArray _tlegionQuestionbankArray = null;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tlegionQuestionbankArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TlegionQuestionbank4ProtoArray tlegionQuestionbankArray
        {
            get { return _tlegionQuestionbankArray; }
            set { _tlegionQuestionbankArray = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion

}
