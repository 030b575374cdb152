/*
 * Defines protobuf-net message contracts for update-version records: a single record, a list of
 * records with two timestamps, and a page that wraps one list with paging counters. A record holds
 * per-platform version strings, the title, body and two button texts for a recommended prompt and
 * for a forced prompt, forced-update links per platform, and creation, change and deletion
 * markers. Nesting runs page → list → records, and protobuf-net serializes each property under the
 * number in its ProtoMember attribute. Those numbers, not the property names, identify fields on
 * the wire, so renumbering breaks compatibility with already serialized data. Each class
 * implements IExtensible, so fields this code does not declare are kept in a lazily created
 * extension object and are written back out when the object is serialized again.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    /// <summary>
    /// One record of update-version settings. It has only plain fields and does not compare
    /// versions or choose between the recommended and forced prompts.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TwebadminFullupdateversioncontrol4Proto")]
    public class TwebadminFullupdateversioncontrol4Proto : global::ProtoBuf.IExtensible
    {
        public TwebadminFullupdateversioncontrol4Proto() {}

        /// <summary>
        /// Marked as required, so protobuf-net always writes id, even when it is 0. The optional
        /// members are skipped when they equal their default value.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// All string fields share one pattern: they start as "" and carry DefaultValue("").
        /// Because the two match, an empty string is left off the wire and reads back as "". If a
        /// null is assigned, nothing is written and a reader gets "" instead of null.
        /// </summary>
        private string _androidMinUpdateVersionRecommended = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"androidMinUpdateVersionRecommended", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string androidMinUpdateVersionRecommended
        {
            get { return _androidMinUpdateVersionRecommended; }
            set { _androidMinUpdateVersionRecommended = value; }
        }
        private string _iosMinUpdateVersionRecommended = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"iosMinUpdateVersionRecommended", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string iosMinUpdateVersionRecommended
        {
            get { return _iosMinUpdateVersionRecommended; }
            set { _iosMinUpdateVersionRecommended = value; }
        }
        /// <summary>
        /// The current-version fields for each platform (tags 4–5) sit next to the
        /// minimum-recommended fields (tags 2–3). All of them are free-form strings, and any
        /// version ordering is left to the code that reads them.
        /// </summary>
        private string _androidNowVersion = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"androidNowVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string androidNowVersion
        {
            get { return _androidNowVersion; }
            set { _androidNowVersion = value; }
        }
        private string _iosNowVersion = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"iosNowVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string iosNowVersion
        {
            get { return _iosNowVersion; }
            set { _iosNowVersion = value; }
        }
        /// <summary>
        /// Tags 6–9 hold the recommended-update prompt texts. Tags 10–13 repeat the same four texts
        /// for the forced prompt, so the same field order applies to both sets.
        /// </summary>
        private string _updateTitleRecommended = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"updateTitleRecommended", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string updateTitleRecommended
        {
            get { return _updateTitleRecommended; }
            set { _updateTitleRecommended = value; }
        }
        private string _updateTxtRecommended = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"updateTxtRecommended", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string updateTxtRecommended
        {
            get { return _updateTxtRecommended; }
            set { _updateTxtRecommended = value; }
        }
        private string _leftButtonTxtRecommended = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"leftButtonTxtRecommended", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string leftButtonTxtRecommended
        {
            get { return _leftButtonTxtRecommended; }
            set { _leftButtonTxtRecommended = value; }
        }
        private string _rightButtonTxtRecommended = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"rightButtonTxtRecommended", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rightButtonTxtRecommended
        {
            get { return _rightButtonTxtRecommended; }
            set { _rightButtonTxtRecommended = value; }
        }
        private string _updateTitleForced = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"updateTitleForced", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string updateTitleForced
        {
            get { return _updateTitleForced; }
            set { _updateTitleForced = value; }
        }
        private string _updateTxtForced = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"updateTxtForced", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string updateTxtForced
        {
            get { return _updateTxtForced; }
            set { _updateTxtForced = value; }
        }
        private string _leftButtonTxtForced = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"leftButtonTxtForced", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string leftButtonTxtForced
        {
            get { return _leftButtonTxtForced; }
            set { _leftButtonTxtForced = value; }
        }
        private string _rightButtonTxtForced = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"rightButtonTxtForced", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rightButtonTxtForced
        {
            get { return _rightButtonTxtForced; }
            set { _rightButtonTxtForced = value; }
        }
        /// <summary>
        /// Only the forced prompt has per-platform link fields in this contract. The recommended
        /// texts have no link counterpart here.
        /// </summary>
        private string _androidUpdateUrlForced = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"androidUpdateUrlForced", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string androidUpdateUrlForced
        {
            get { return _androidUpdateUrlForced; }
            set { _androidUpdateUrlForced = value; }
        }
        private string _iosUpdateUrlForced = "";
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"iosUpdateUrlForced", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string iosUpdateUrlForced
        {
            get { return _iosUpdateUrlForced; }
            set { _iosUpdateUrlForced = value; }
        }
        /// <summary>
        /// Tags jump from 15 to 189–191 for the bookkeeping fields. The numbers themselves are what
        /// must stay fixed. With TwosComplement encoding, a negative value costs ten bytes on the
        /// wire.
        /// </summary>
        private long _added_time_long = default(long);
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        /// <summary>
        /// A value of 0 equals the default, so it is never written. Any nonzero value is sent as a
        /// varint.
        /// </summary>
        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Stays null until protobuf-net meets an undeclared field or asks for the extension with
        /// createIfMissing true. Extensible.GetExtensionObject creates it through the ref parameter
        /// on that first request.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// List container for records. It also carries two separate timestamps, lastUpdateTime under
    /// tag 1 and lastUpdatedTime under tag 8, which are distinct fields despite their similar
    /// names.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TwebadminFullupdateversioncontrol4ProtoArray")]
    public class TwebadminFullupdateversioncontrol4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TwebadminFullupdateversioncontrol4ProtoArray() {}

        /// <summary>
        /// Optional and defaulting to 0, so a zero timestamp is omitted and reads back as 0.
        /// </summary>
        private long _lastUpdateTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// The list is readonly and exposed without a setter. protobuf-net therefore deserializes
        /// by adding items to this existing instance, and callers change the contents through Add
        /// or Clear rather than by replacing the list. An empty list writes nothing, and
        /// deserializing into an object that already holds items appends to them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminFullupdateversioncontrol4Proto> _twebadminFullupdateversioncontrolItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminFullupdateversioncontrol4Proto>();
        [global::ProtoBuf.ProtoMember(3, Name=@"twebadminFullupdateversioncontrolItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminFullupdateversioncontrol4Proto> twebadminFullupdateversioncontrolItems
        {
            get { return _twebadminFullupdateversioncontrolItems; }
        }
  
        /// <summary>
        /// A separate field from lastUpdateTime, stored under tag 8. Tags 2 and 4–7 are not used by
        /// this contract.
        /// </summary>
        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One page of results: the list of records plus totalCount, pageSize and pageNo as plain
    /// integers. Nothing here computes them from each other or checks that they agree.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TwebadminFullupdateversioncontrol4ProtoDataPage")]
    public class TwebadminFullupdateversioncontrol4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TwebadminFullupdateversioncontrol4ProtoDataPage() {}
        
        /// <summary>
        /// Defaults to null, and DefaultValue(null) keeps an absent list off the wire. A page read
        /// from data with no tag 1 has a null list, so readers must check for null before reaching
        /// into its items.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminFullupdateversioncontrol4ProtoArray _twebadminFullupdateversioncontrolArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"twebadminFullupdateversioncontrolArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminFullupdateversioncontrol4ProtoArray twebadminFullupdateversioncontrolArray
        {
            get { return _twebadminFullupdateversioncontrolArray; }
            set { _twebadminFullupdateversioncontrolArray = value; }
        }
        /// <summary>
        /// totalCount, pageSize and pageNo are all required, so each is written even when it is 0.
        /// Their consistency with the item count in the list is left to whoever fills the page.
        /// </summary>
        private int _totalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// Holds unknown fields for the page itself. Unknown fields inside the nested list or
        /// records are stored in those objects' own extension fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
