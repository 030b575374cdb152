/*
 * Declares protobuf-net contracts for UI component records in the same three-level shape as the
 * star-level file: a record, a list wrapper with two timestamps, and a page wrapper that carries
 * one list wrapper plus paging numbers. A record is mostly strings: some required, so always sent,
 * and others optional, sent only when non-empty. It also holds three optional ints, ten free-form
 * canshu strings and the bookkeeping tags 189 to 191. Reading builds the page, fills its wrapper
 * and appends records to that wrapper's list. Unknown tags at every level land in each class's
 * extension object and are written back when that object is serialized again.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"TuiComponentcommon4Proto")]
    public class TuiComponentcommon4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates records through this parameterless constructor, so an empty message
        /// decodes to the initializers: 0 for the ints and string.Empty for every string.
        /// </summary>
        public TuiComponentcommon4Proto() {}

        private int _id = default(int);

        /// <summary>
        /// id is IsRequired, so it is written even when 0; a receiver can tell nothing apart
        /// between an unset id and an id of 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _compType = string.Empty;

        /// <summary>
        /// compType has no IsRequired, which means false, and carries DefaultValue(""), so an empty
        /// string is left off the wire and a receiver keeps the string.Empty initializer; the
        /// result equals a sent empty string.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"compType")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string compType
        {
            get { return _compType; }
            set { _compType = value; }
        }

        private string _compName = string.Empty;
        /// <summary>
        /// IsRequired forces this string out even when empty: an empty compName still costs a key
        /// byte and a zero length byte, two bytes in all, while an optional empty string such as
        /// compType costs none. With IsRequired set, the DefaultValue here does not suppress
        /// output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"compName")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string compName
        {
            get { return _compName; }
            set { _compName = value; }
        }
        private string _compModuleName = string.Empty;
        /// <summary>
        /// compModuleName, compPsdName, rtx and compDesc follow the same always-written rule as
        /// compName. Strings are length-prefixed UTF-8, so the length counts bytes: "ab" under tag
        /// 4 is the key (4 &lt;&lt; 3) | 2 = 34 (0x22), then the length 0x02, then the two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"compModuleName")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string compModuleName
        {
            get { return _compModuleName; }
            set { _compModuleName = value; }
        }
        private string _compPsdName = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"compPsdName")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string compPsdName
        {
            get { return _compPsdName; }
            set { _compPsdName = value; }
        }
        private string _rtx = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"rtx")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string rtx
        {
            get { return _rtx; }
            set { _rtx = value; }
        }
        private int _width = default(int);
        /// <summary>
        /// width, height and compArea give no DataFormat, which for an int is the same varint as
        /// TwosComplement. Each is skipped when 0, so a receiver cannot tell a component sized 0
        /// from one whose size was never set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"width")]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int width
        {
            get { return _width; }
            set { _width = value; }
        }
        private int _height = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"height")]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int height
        {
            get { return _height; }
            set { _height = value; }
        }
        private int _compArea = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"compArea")]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int compArea
        {
            get { return _compArea; }
            set { _compArea = value; }
        }
        private string _compDesc = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"compDesc")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string compDesc
        {
            get { return _compDesc; }
            set { _compDesc = value; }
        }
        private string _reqTime = string.Empty;
        /// <summary>
        /// reqTime is a string, unlike the long values under tags 189 and 190; the code applies no
        /// format to it, so its text passes through exactly as sent, and an empty value is not
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"reqTime")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string reqTime
        {
            get { return _reqTime; }
            set { _reqTime = value; }
        }
        private string _radioLayerset = string.Empty;
        /// <summary>
        /// radioLayerset and the canshu fields that follow all omit IsRequired, so each is written
        /// only when it differs from the empty-string default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, Name = @"radioLayerset")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string radioLayerset
        {
            get { return _radioLayerset; }
            set { _radioLayerset = value; }
        }
        private string _canshu1 = string.Empty;
        /// <summary>
        /// The canshu fields run over tags 13 to 22. From tag 16 on, each key needs two bytes,
        /// because (16 &lt;&lt; 3) | 2 = 130 is above the one-byte limit of 127, while tag 15 gives
        /// 122. So canshu4 through canshu10 cost one byte more per present field than canshu1 to
        /// canshu3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, Name = @"canshu1")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string canshu1
        {
            get { return _canshu1; }
            set { _canshu1 = value; }
        }
        private string _canshu2 = string.Empty;
        [global::ProtoBuf.ProtoMember(14, Name = @"canshu2")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string canshu2
        {
            get { return _canshu2; }
            set { _canshu2 = value; }
        }
        private string _canshu3 = string.Empty;
        [global::ProtoBuf.ProtoMember(15, Name = @"canshu3")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string canshu3
        {
            get { return _canshu3; }
            set { _canshu3 = value; }
        }
        private string _canshu4 = string.Empty;
        [global::ProtoBuf.ProtoMember(16, Name = @"canshu4")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string canshu4
        {
            get { return _canshu4; }
            set { _canshu4 = value; }
        }
        private string _canshu5 = string.Empty;
        [global::ProtoBuf.ProtoMember(17, Name = @"canshu5")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string canshu5
        {
            get { return _canshu5; }
            set { _canshu5 = value; }
        }
        private string _canshu6 = string.Empty;
        [global::ProtoBuf.ProtoMember(18, Name = @"canshu6")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string canshu6
        {
            get { return _canshu6; }
            set { _canshu6 = value; }
        }
        private string _canshu7 = string.Empty;
        [global::ProtoBuf.ProtoMember(19, Name = @"canshu7")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string canshu7
        {
            get { return _canshu7; }
            set { _canshu7 = value; }
        }
        private string _canshu8 = string.Empty;
        [global::ProtoBuf.ProtoMember(20, Name = @"canshu8")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string canshu8
        {
            get { return _canshu8; }
            set { _canshu8 = value; }
        }
        private string _canshu9 = string.Empty;
        [global::ProtoBuf.ProtoMember(21, Name = @"canshu9")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string canshu9
        {
            get { return _canshu9; }
            set { _canshu9 = value; }
        }
        private string _canshu10 = string.Empty;
        [global::ProtoBuf.ProtoMember(22, Name = @"canshu10")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string canshu10
        {
            get { return _canshu10; }
            set { _canshu10 = value; }
        }

        private long _added_time_long = default(long);
        /// <summary>
        /// Tags 189, 190 and 191 match those of the star-level record; each key takes two bytes,
        /// and the two longs and the int are skipped when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        private int _del_flag = default(int);
        /// <summary>
        /// del_flag is an int sent only when non-zero; any non-zero value reaches the receiver
        /// unchanged, and no code here reads it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

        /// <summary>
        /// protobuf-net keeps unrecognised tags in this lazily created extension store, so a record
        /// read from a newer sender and written again still carries those fields.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"TuiComponentcommon4ProtoArray")]
    public class TuiComponentcommon4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TuiComponentcommon4ProtoArray() { }

        /// <summary>
        /// The readonly list is never null, so protobuf-net appends decoded records to it through
        /// the getter. Decoding into an instance that already holds records adds to them instead of
        /// replacing them, and an empty list adds no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TuiComponentcommon4Proto> _tuiComponentcommonItems = new global::System.Collections.Generic.List<TuiComponentcommon4Proto>();

        [global::ProtoBuf.ProtoMember(6, Name = @"tuiComponentcommonItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TuiComponentcommon4Proto> tuiComponentcommonItems
        {
            get { return _tuiComponentcommonItems; }
        }

        private long _lastUpdateTime = default(long);
        /// <summary>
        /// Tags 1 and 8 bracket the list's tag 6; matching is by number, so reordering these
        /// members changes nothing on the wire, while renumbering breaks any peer that uses the old
        /// numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        private long _lastUpdatedTime = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"TuiComponentcommon4ProtoDataPage")]
    public class TuiComponentcommon4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TuiComponentcommon4ProtoDataPage() {}
        /// <summary>
        /// The nested wrapper is null until set, and with DefaultValue(null) it is not written
        /// while null; a page decoded without tag 1 keeps null here, so reaching
        /// tuiComponentcommonItems through it throws NullReferenceException.
        /// </summary>
        private TuiComponentcommon4ProtoArray _tuiComponentcommonArray = default(TuiComponentcommon4ProtoArray);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tuiComponentcommonArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(TuiComponentcommon4ProtoArray))]
        public TuiComponentcommon4ProtoArray tuiComponentcommonArray
        {
            get { return _tuiComponentcommonArray; }
            set { _tuiComponentcommonArray = value; }
        }

        private int _totalCount = default(int);
        /// <summary>
        /// totalCount, pageSize and pageNo are IsRequired and always written, even when 0; this
        /// class does not relate them to each other or to how many records the nested list holds.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        private int _pageNo = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The page keeps its own extension store, separate from those of the nested wrapper and of
        /// each record, so unknown tags are kept at the level where they were read.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
