/*
 * Defines the protobuf-net wire contract for skill trigger records and for their paged lists.
 * TblskillTrigger4Proto holds one trigger: int ids and selectors, two repeated-int groups each
 * followed by an int area, eighteen repeated-long lists under tags 10 to 27, and two timestamps
 * plus a flag at tags 189 to 191. TblskillTrigger4ProtoArray collects records with two timestamps,
 * and TblskillTrigger4ProtoDataPage wraps one array with paging counters, mirroring the
 * target-select contract. There is no behaviour beyond storage; every rule lives in the tags,
 * defaults and list ownership that protobuf-net acts on.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblskillTrigger4Proto")]
  public partial class TblskillTrigger4Proto : global::ProtoBuf.IExtensible
  {
    public TblskillTrigger4Proto() {}
    
    private int _triggerId;
    /// <summary>
    /// triggerId is the only required member of the record, so it is always written, even when 0.
    /// With TwosComplement a negative value is sign-extended, so triggerId = -1 costs a 1-byte key
    /// (1&lt;&lt;3 = 8) plus 10 varint bytes, while 5 costs only 2 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"triggerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int triggerId
    {
      get { return _triggerId; }
      set { _triggerId = value; }
    }
    private int _skillId;
    /// <summary>
    /// skillId, jinengxiaoguo and mubiaoleixing default to 0 and are skipped on write at that
    /// value, so a missing field reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillId
    {
      get { return _skillId; }
      set { _skillId = value; }
    }
    private int _jinengxiaoguo;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"jinengxiaoguo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int jinengxiaoguo
    {
      get { return _jinengxiaoguo; }
      set { _jinengxiaoguo = value; }
    }
    private int _mubiaotiaojian;
    /// <summary>
    /// This member is declared between tags 3 and 5, but its tag is 28. protobuf-net orders output
    /// by tag, so it is written after buchang09 (tag 27). Its key, 28&lt;&lt;3 = 224, needs two
    /// varint bytes. Tag 4 is not used by this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"mubiaotiaojian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mubiaotiaojian
    {
      get { return _mubiaotiaojian; }
      set { _mubiaotiaojian = value; }
    }
    private int _mubiaoleixing;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mubiaoleixing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mubiaoleixing
    {
      get { return _mubiaoleixing; }
      set { _mubiaoleixing = value; }
    }
    /// <summary>
    /// The repeated field is not packed, so each element carries its own key. For example, [3, 5]
    /// encodes as 0x30 0x03 0x30 0x05 (key 6&lt;&lt;3 = 48), which is 4 bytes, and an empty list
    /// writes nothing. The field is readonly, so it is never null, and reading into an existing
    /// object appends to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _shanghaizhenfenzu1 = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"shanghaizhenfenzu1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> shanghaizhenfenzu1
    {
      get { return _shanghaizhenfenzu1; }
    }
  
    private int _attackarea1;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attackarea1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attackarea1
    {
      get { return _attackarea1; }
      set { _attackarea1 = value; }
    }
    /// <summary>
    /// This list uses the same unpacked encoding as shanghaizhenfenzu1, under tag 8. The class
    /// enforces no length or value relationship between either list and attackarea1 or attackarea2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _shanghaizhenfenzu2 = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(8, Name=@"shanghaizhenfenzu2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> shanghaizhenfenzu2
    {
      get { return _shanghaizhenfenzu2; }
    }
  
    private int _attackarea2;
    /// <summary>
    /// attackarea2 is skipped on write when it is 0, the same as attackarea1 at tag 7.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attackarea2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attackarea2
    {
      get { return _attackarea2; }
      set { _attackarea2 = value; }
    }
    private readonly global::System.Collections.Generic.List<long> _canshu01 = new global::System.Collections.Generic.List<long>();
    /// <summary>
    /// canshu01 to canshu09 take tags 10 to 18 in order and hold longs. Values beyond the int range
    /// round-trip unchanged, but any negative value costs 10 bytes per element.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name=@"canshu01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> canshu01
    {
      get { return _canshu01; }
    }
  
    private readonly global::System.Collections.Generic.List<long> _canshu02 = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(11, Name=@"canshu02", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> canshu02
    {
      get { return _canshu02; }
    }
  
    private readonly global::System.Collections.Generic.List<long> _canshu03 = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(12, Name=@"canshu03", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> canshu03
    {
      get { return _canshu03; }
    }
  
    private readonly global::System.Collections.Generic.List<long> _canshu04 = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(13, Name=@"canshu04", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> canshu04
    {
      get { return _canshu04; }
    }
  
    private readonly global::System.Collections.Generic.List<long> _canshu05 = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(14, Name=@"canshu05", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> canshu05
    {
      get { return _canshu05; }
    }
  
    private readonly global::System.Collections.Generic.List<long> _canshu06 = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(15, Name=@"canshu06", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> canshu06
    {
      get { return _canshu06; }
    }
  
    private readonly global::System.Collections.Generic.List<long> _canshu07 = new global::System.Collections.Generic.List<long>();
    /// <summary>
    /// From tag 16 onward the key needs two bytes. For example, 16&lt;&lt;3 = 128 encodes as 0x80
    /// 0x01, so each element here carries one byte more overhead than those in canshu01 to
    /// canshu06.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, Name=@"canshu07", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> canshu07
    {
      get { return _canshu07; }
    }
  
    private readonly global::System.Collections.Generic.List<long> _canshu08 = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(17, Name=@"canshu08", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> canshu08
    {
      get { return _canshu08; }
    }
  
    private readonly global::System.Collections.Generic.List<long> _canshu09 = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(18, Name=@"canshu09", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> canshu09
    {
      get { return _canshu09; }
    }
  
    /// <summary>
    /// buchang01 to buchang09 take tags 19 to 27. Each list is independent, and nothing here
    /// requires it to match the length of any canshu list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _buchang01 = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(19, Name=@"buchang01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> buchang01
    {
      get { return _buchang01; }
    }
  
    private readonly global::System.Collections.Generic.List<long> _buchang02 = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(20, Name=@"buchang02", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> buchang02
    {
      get { return _buchang02; }
    }
  
    private readonly global::System.Collections.Generic.List<long> _buchang03 = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(21, Name=@"buchang03", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> buchang03
    {
      get { return _buchang03; }
    }
  
    private readonly global::System.Collections.Generic.List<long> _buchang04 = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(22, Name=@"buchang04", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> buchang04
    {
      get { return _buchang04; }
    }
  
    private readonly global::System.Collections.Generic.List<long> _buchang05 = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(23, Name=@"buchang05", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> buchang05
    {
      get { return _buchang05; }
    }
  
    private readonly global::System.Collections.Generic.List<long> _buchang06 = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(24, Name=@"buchang06", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> buchang06
    {
      get { return _buchang06; }
    }
  
    private readonly global::System.Collections.Generic.List<long> _buchang07 = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(25, Name=@"buchang07", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> buchang07
    {
      get { return _buchang07; }
    }
  
    private readonly global::System.Collections.Generic.List<long> _buchang08 = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(26, Name=@"buchang08", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> buchang08
    {
      get { return _buchang08; }
    }
  
    private readonly global::System.Collections.Generic.List<long> _buchang09 = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(27, Name=@"buchang09", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> buchang09
    {
      get { return _buchang09; }
    }
  
    private long _added_time_long;
    /// <summary>
    /// Tags 189 to 191 sit far above the rest. Their keys (for example 189&lt;&lt;3 = 1512) need
    /// two bytes, and each of the three is omitted from output when it equals 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag;
    /// <summary>
    /// del_flag is only stored. Nothing in these classes filters or skips records by it, and 0 is
    /// both its default and the value that is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The store is created lazily: protobuf-net asks for it with createIfMissing true only when it
    /// has unknown fields to keep. Otherwise the field can stay null, and unknown tags read here
    /// are written back out on serialize.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblskillTrigger4ProtoArray")]
  public partial class TblskillTrigger4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TblskillTrigger4ProtoArray() {}

    private long _lastUpdateTime;
    /// <summary>
    /// As in the target-select array, tag 1 at value 0 is not written, so 0 and an absent field
    /// read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list is readonly, never null and has no setter. Deserializing into an existing array
    /// appends trigger records to any already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillTrigger4Proto> _tblskillTriggerItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillTrigger4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tblskillTriggerItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillTrigger4Proto> tblskillTriggerItems
    {
      get { return _tblskillTriggerItems; }
    }
  
    private long _lastUpdatedTime;
    /// <summary>
    /// This member uses tag 8 and is separate from lastUpdateTime; no code here relates the two.
    /// </summary>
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

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblskillTrigger4ProtoDataPage")]
  public partial class TblskillTrigger4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TblskillTrigger4ProtoDataPage() {}
    
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillTrigger4ProtoArray _tblskillTriggerArray;
    /// <summary>
    /// The page members are all marked required, so the int counters below are always written, even
    /// when 0. They are not derived from, or checked against, the length of tblskillTriggerItems.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tblskillTriggerArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillTrigger4ProtoArray tblskillTriggerArray
    {
      get { return _tblskillTriggerArray; }
      set { _tblskillTriggerArray = value; }
    }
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
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
