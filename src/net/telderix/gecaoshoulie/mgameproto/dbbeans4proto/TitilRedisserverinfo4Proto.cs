/*
 * Defines one protobuf-net message that encodes a single flat record to and from the wire. logId
 * at tag 1 is the only member marked required. Tags 2 to 115 are optional strings, ints and floats
 * named after a Redis server's info report, and tags 189 to 191 hold added_time_long,
 * lastupdated_time_long and del_flag. Each public property reads and writes only its own backing
 * field, so the class does no checking, conversion or derivation of its own. Optional members
 * equal to their DefaultValue are left off the wire, and a reader that finds such a tag missing
 * keeps the field initializer. Fields from tags this class does not declare are kept in the
 * extension object, so a read-then-write pass returns them.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  /// <summary>
  /// The contract Name matters only where a schema or type name is produced. The wire carries tag
  /// numbers, not names, so renaming the class or this Name leaves already encoded data readable,
  /// while changing any member's tag number would not.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TitilRedisserverinfo4Proto")]
  public class TitilRedisserverinfo4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net calls this parameterless constructor when it builds an instance to read into.
    /// No SkipConstructor option is set on the contract, so the field initializers run first and
    /// every string starts as "" before any tag is read.
    /// </summary>
    public TitilRedisserverinfo4Proto() {}
    
    /// <summary>
    /// There is no initializer, so logId starts at 0. Because the member is required, it is written
    /// even when it is 0, unlike every other int member here.
    /// </summary>
    private int _logId;
    /// <summary>
    /// Tag 1 with a varint wire type gives the key byte (1&lt;&lt;3)|0 = 8, and a logId of 300
    /// follows as 0xAC 0x02, so the member costs three bytes. TwosComplement stores a negative
    /// value as its 64-bit two's-complement varint, so -1 takes ten bytes after the key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"logId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int logId
    {
      get { return _logId; }
      // The setter stores any int as given, with no range check, so 0 and negative ids are
      // accepted here.
      set { _logId = value; }
    }
    /// <summary>
    /// Both this initializer and the DefaultValue below are "". If only the initializer changed,
    /// say to "x", a sender holding "" would omit tag 2 and the reader would come back with "x"
    /// instead of "".
    /// </summary>
    private string _logDay = "";
    /// <summary>
    /// String members use wire type 2, so the key is (2&lt;&lt;3)|2 = 18, followed by a varint byte
    /// length and the UTF-8 bytes. "abc" would encode as 18, 3, then three bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"logDay", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string logDay
    {
      get { return _logDay; }
      // Assigning null is accepted. protobuf-net writes nothing for a null string, so after a
      // round trip the reader sees "" from the initializer rather than null.
      set { _logDay = value; }
    }
    private string _logMinute = "";
    /// <summary>
    /// Like logDay, this value is held as plain text with no parsing or format check, so any string
    /// round-trips unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"logMinute", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string logMinute
    {
      get { return _logMinute; }
      set { _logMinute = value; }
    }
    private string _redisServerAddress = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"redisServerAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string redisServerAddress
    {
      get { return _redisServerAddress; }
      set { _redisServerAddress = value; }
    }
    private string _redisVersion = "";
    /// <summary>
    /// The length prefix is itself a varint. A value of up to 127 UTF-8 bytes needs a one-byte
    /// length, while a 200-byte value needs two, so the member costs key, length and data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"redisVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string redisVersion
    {
      get { return _redisVersion; }
      set { _redisVersion = value; }
    }
    private int _redisGitSha1;
    /// <summary>
    /// Zero is the declared default, so a 0 here is never written and a reader cannot tell a sent 0
    /// from an absent tag 6. The same holds for every optional int member below.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"redisGitSha1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int redisGitSha1
    {
      get { return _redisGitSha1; }
      set { _redisGitSha1 = value; }
    }
    private int _redisGitDirty;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"redisGitDirty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int redisGitDirty
    {
      get { return _redisGitDirty; }
      set { _redisGitDirty = value; }
    }
    private string _redisBuildId = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"redisBuildId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string redisBuildId
    {
      get { return _redisBuildId; }
      set { _redisBuildId = value; }
    }
    private string _redisMode = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"redisMode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string redisMode
    {
      get { return _redisMode; }
      set { _redisMode = value; }
    }
    private string _os = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"os", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string os
    {
      get { return _os; }
      set { _os = value; }
    }
    private int _archBits;
    /// <summary>
    /// Non-negative ints encode as plain varints: 64 fits in one byte after the key, while anything
    /// from 128 to 16383 needs two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"archBits", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int archBits
    {
      get { return _archBits; }
      set { _archBits = value; }
    }
    private string _multiplexingApi = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"multiplexingApi", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string multiplexingApi
    {
      get { return _multiplexingApi; }
      set { _multiplexingApi = value; }
    }
    private string _gccVersion = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"gccVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gccVersion
    {
      get { return _gccVersion; }
      set { _gccVersion = value; }
    }
    private int _processId;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"processId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int processId
    {
      get { return _processId; }
      set { _processId = value; }
    }
    private string _runId = "";
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"runId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string runId
    {
      get { return _runId; }
      set { _runId = value; }
    }
    private int _tcpPort;
    /// <summary>
    /// Tag 16 is the first member whose key needs two bytes: (16&lt;&lt;3)|0 = 128 encodes as 0x80
    /// 0x01. A value of 1000 here therefore costs 0x80 0x01 0xE8 0x07, four bytes in total.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"tcpPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int tcpPort
    {
      get { return _tcpPort; }
      set { _tcpPort = value; }
    }
    private int _uptimeInSeconds;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"uptimeInSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int uptimeInSeconds
    {
      get { return _uptimeInSeconds; }
      set { _uptimeInSeconds = value; }
    }
    /// <summary>
    /// uptimeInSeconds and uptimeInDays are stored side by side with no link between them. Setting
    /// one does not update the other, so a caller that wants them to agree sets both.
    /// </summary>
    private int _uptimeInDays;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"uptimeInDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int uptimeInDays
    {
      get { return _uptimeInDays; }
      set { _uptimeInDays = value; }
    }
    private int _hz;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"hz", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hz
    {
      get { return _hz; }
      set { _hz = value; }
    }
    private int _lruClock;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"lruClock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lruClock
    {
      get { return _lruClock; }
      set { _lruClock = value; }
    }
    private string _configFile = "";
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"configFile", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string configFile
    {
      get { return _configFile; }
      set { _configFile = value; }
    }
    private int _connectedClients;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"connectedClients", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int connectedClients
    {
      get { return _connectedClients; }
      set { _connectedClients = value; }
    }
    private int _clientLongestOutputList;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"clientLongestOutputList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int clientLongestOutputList
    {
      get { return _clientLongestOutputList; }
      set { _clientLongestOutputList = value; }
    }
    private int _clientBiggestInputBuf;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"clientBiggestInputBuf", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int clientBiggestInputBuf
    {
      get { return _clientBiggestInputBuf; }
      set { _clientBiggestInputBuf = value; }
    }
    private int _blockedClients;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"blockedClients", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int blockedClients
    {
      get { return _blockedClients; }
      set { _blockedClients = value; }
    }
    private int _usedMemory;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"usedMemory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int usedMemory
    {
      get { return _usedMemory; }
      set { _usedMemory = value; }
    }
    /// <summary>
    /// The string is not derived from usedMemory by this class. A caller that updates one must also
    /// set the other if the two are to agree.
    /// </summary>
    private string _usedMemoryHuman = "";
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"usedMemoryHuman", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string usedMemoryHuman
    {
      get { return _usedMemoryHuman; }
      set { _usedMemoryHuman = value; }
    }
    private int _usedMemoryRss;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"usedMemoryRss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int usedMemoryRss
    {
      get { return _usedMemoryRss; }
      set { _usedMemoryRss = value; }
    }
    /// <summary>
    /// Nothing here keeps usedMemoryPeak at or above usedMemory, because each is set independently
    /// through its own property.
    /// </summary>
    private int _usedMemoryPeak;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"usedMemoryPeak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int usedMemoryPeak
    {
      get { return _usedMemoryPeak; }
      set { _usedMemoryPeak = value; }
    }
    /// <summary>
    /// Like usedMemoryHuman, this text is kept separately from the int peak and is not recomputed
    /// when usedMemoryPeak changes.
    /// </summary>
    private string _usedMemoryPeakHuman = "";
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"usedMemoryPeakHuman", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string usedMemoryPeakHuman
    {
      get { return _usedMemoryPeakHuman; }
      set { _usedMemoryPeakHuman = value; }
    }
    private int _usedMemoryLua;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"usedMemoryLua", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int usedMemoryLua
    {
      get { return _usedMemoryLua; }
      set { _usedMemoryLua = value; }
    }
    /// <summary>
    /// No initializer is given, so the float starts at 0, matching the DefaultValue. The later
    /// float fields spell the same value as default(float).
    /// </summary>
    private float _memFragmentationRatio;
    /// <summary>
    /// FixedSize makes this float a 32-bit wire value. The key (32&lt;&lt;3)|5 = 261 is written as
    /// 0x85 0x02, then four little-endian IEEE 754 bytes follow, six bytes whenever the value is
    /// non-zero. Unlike varints, the length does not depend on the value, so 1.5 and 1e30 cost the
    /// same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"memFragmentationRatio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float memFragmentationRatio
    {
      get { return _memFragmentationRatio; }
      set { _memFragmentationRatio = value; }
    }
    private string _memAllocator = "";
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"memAllocator", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string memAllocator
    {
      get { return _memAllocator; }
      set { _memAllocator = value; }
    }
    private int _loading;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"loading", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int loading
    {
      get { return _loading; }
      set { _loading = value; }
    }
    private int _rdbChangesSinceLastSave;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"rdbChangesSinceLastSave", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rdbChangesSinceLastSave
    {
      get { return _rdbChangesSinceLastSave; }
      set { _rdbChangesSinceLastSave = value; }
    }
    private int _rdbBgsaveInProgress;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"rdbBgsaveInProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rdbBgsaveInProgress
    {
      get { return _rdbBgsaveInProgress; }
      set { _rdbBgsaveInProgress = value; }
    }
    private int _rdbLastSaveTime;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"rdbLastSaveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rdbLastSaveTime
    {
      get { return _rdbLastSaveTime; }
      set { _rdbLastSaveTime = value; }
    }
    private string _rdbLastBgsaveStatus = "";
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"rdbLastBgsaveStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rdbLastBgsaveStatus
    {
      get { return _rdbLastBgsaveStatus; }
      set { _rdbLastBgsaveStatus = value; }
    }
    private int _rdbLastBgsaveTimeSec;
    /// <summary>
    /// A negative value such as -1 is accepted and, under TwosComplement, costs ten bytes plus a
    /// two-byte key. A 0 costs nothing because it is the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"rdbLastBgsaveTimeSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rdbLastBgsaveTimeSec
    {
      get { return _rdbLastBgsaveTimeSec; }
      set { _rdbLastBgsaveTimeSec = value; }
    }
    private int _rdbCurrentBgsaveTimeSec;
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"rdbCurrentBgsaveTimeSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rdbCurrentBgsaveTimeSec
    {
      get { return _rdbCurrentBgsaveTimeSec; }
      set { _rdbCurrentBgsaveTimeSec = value; }
    }
    private int _aofEnabled;
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"aofEnabled", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aofEnabled
    {
      get { return _aofEnabled; }
      set { _aofEnabled = value; }
    }
    private int _aofRewriteInProgress;
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"aofRewriteInProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aofRewriteInProgress
    {
      get { return _aofRewriteInProgress; }
      set { _aofRewriteInProgress = value; }
    }
    private int _aofRewriteScheduled;
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"aofRewriteScheduled", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aofRewriteScheduled
    {
      get { return _aofRewriteScheduled; }
      set { _aofRewriteScheduled = value; }
    }
    private int _aofLastRewriteTimeSec;
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"aofLastRewriteTimeSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aofLastRewriteTimeSec
    {
      get { return _aofLastRewriteTimeSec; }
      set { _aofLastRewriteTimeSec = value; }
    }
    private int _aofCurrentRewriteTimeSec;
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"aofCurrentRewriteTimeSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aofCurrentRewriteTimeSec
    {
      get { return _aofCurrentRewriteTimeSec; }
      set { _aofCurrentRewriteTimeSec = value; }
    }
    private string _aofLastBgrewriteStatus = "";
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"aofLastBgrewriteStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string aofLastBgrewriteStatus
    {
      get { return _aofLastBgrewriteStatus; }
      set { _aofLastBgrewriteStatus = value; }
    }
    private string _aofLastWriteStatus = "";
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"aofLastWriteStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string aofLastWriteStatus
    {
      get { return _aofLastWriteStatus; }
      set { _aofLastWriteStatus = value; }
    }
    private int _totalConnectionsReceived;
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"totalConnectionsReceived", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalConnectionsReceived
    {
      get { return _totalConnectionsReceived; }
      set { _totalConnectionsReceived = value; }
    }
    private int _totalCommandsProcessed;
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"totalCommandsProcessed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalCommandsProcessed
    {
      get { return _totalCommandsProcessed; }
      set { _totalCommandsProcessed = value; }
    }
    private int _instantaneousOpsPerSec;
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"instantaneousOpsPerSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int instantaneousOpsPerSec
    {
      get { return _instantaneousOpsPerSec; }
      set { _instantaneousOpsPerSec = value; }
    }
    /// <summary>
    /// Both byte totals are 32-bit ints written as varints whose length grows with the value. It
    /// runs from one byte below 128 up to five bytes for the largest positive int.
    /// </summary>
    private int _totalNetInputBytes;
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"totalNetInputBytes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalNetInputBytes
    {
      get { return _totalNetInputBytes; }
      set { _totalNetInputBytes = value; }
    }
    private int _totalNetOutputBytes;
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"totalNetOutputBytes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalNetOutputBytes
    {
      get { return _totalNetOutputBytes; }
      set { _totalNetOutputBytes = value; }
    }
    /// <summary>
    /// This field is written with an explicit default(float), which is 0 and equals the
    /// DefaultValue, so zero rates are omitted and read back as 0.
    /// </summary>
    private float _instantaneousInputKbps = default(float);
    /// <summary>
    /// Tag 53 with the fixed 32-bit wire type gives key (53&lt;&lt;3)|5 = 429, written as 0xAD
    /// 0x03, so a non-zero rate costs six bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"instantaneousInputKbps", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float instantaneousInputKbps
    {
      get { return _instantaneousInputKbps; }
      set { _instantaneousInputKbps = value; }
    }
    private float _instantaneousOutputKbps = default(float);
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"instantaneousOutputKbps", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float instantaneousOutputKbps
    {
      get { return _instantaneousOutputKbps; }
      set { _instantaneousOutputKbps = value; }
    }
    private int _rejectedConnections;
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"rejectedConnections", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rejectedConnections
    {
      get { return _rejectedConnections; }
      set { _rejectedConnections = value; }
    }
    private int _syncFull;
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"syncFull", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int syncFull
    {
      get { return _syncFull; }
      set { _syncFull = value; }
    }
    private int _syncPartialOk;
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"syncPartialOk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int syncPartialOk
    {
      get { return _syncPartialOk; }
      set { _syncPartialOk = value; }
    }
    private int _syncPartialErr;
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"syncPartialErr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int syncPartialErr
    {
      get { return _syncPartialErr; }
      set { _syncPartialErr = value; }
    }
    private int _expiredKeys;
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"expiredKeys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expiredKeys
    {
      get { return _expiredKeys; }
      set { _expiredKeys = value; }
    }
    private int _evictedKeys;
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"evictedKeys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int evictedKeys
    {
      get { return _evictedKeys; }
      set { _evictedKeys = value; }
    }
    /// <summary>
    /// Hits and misses are stored as separate raw counts and no ratio is kept here. A caller
    /// wanting one divides them itself, for example 90 / (90 + 10) = 0.9, and must handle both
    /// being 0.
    /// </summary>
    private int _keyspaceHits;
    [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"keyspaceHits", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int keyspaceHits
    {
      get { return _keyspaceHits; }
      set { _keyspaceHits = value; }
    }
    private int _keyspaceMisses;
    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"keyspaceMisses", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int keyspaceMisses
    {
      get { return _keyspaceMisses; }
      set { _keyspaceMisses = value; }
    }
    private int _pubsubChannels;
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"pubsubChannels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pubsubChannels
    {
      get { return _pubsubChannels; }
      set { _pubsubChannels = value; }
    }
    private int _pubsubPatterns;
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"pubsubPatterns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pubsubPatterns
    {
      get { return _pubsubPatterns; }
      set { _pubsubPatterns = value; }
    }
    private int _latestForkUsec;
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"latestForkUsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int latestForkUsec
    {
      get { return _latestForkUsec; }
      set { _latestForkUsec = value; }
    }
    private int _migrateCachedSockets;
    [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"migrateCachedSockets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int migrateCachedSockets
    {
      get { return _migrateCachedSockets; }
      set { _migrateCachedSockets = value; }
    }
    /// <summary>
    /// role is free text with DefaultValue "", so an empty role and a missing tag 67 decode the
    /// same way.
    /// </summary>
    private string _role = "";
    [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"role", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string role
    {
      get { return _role; }
      set { _role = value; }
    }
    private int _connectedSlaves;
    [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"connectedSlaves", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int connectedSlaves
    {
      get { return _connectedSlaves; }
      set { _connectedSlaves = value; }
    }
    private int _masterReplOffset;
    [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"masterReplOffset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int masterReplOffset
    {
      get { return _masterReplOffset; }
      set { _masterReplOffset = value; }
    }
    private int _replBacklogActive;
    [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"replBacklogActive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int replBacklogActive
    {
      get { return _replBacklogActive; }
      set { _replBacklogActive = value; }
    }
    private int _replBacklogSize;
    [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"replBacklogSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int replBacklogSize
    {
      get { return _replBacklogSize; }
      set { _replBacklogSize = value; }
    }
    private int _replBacklogFirstByteOffset;
    [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"replBacklogFirstByteOffset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int replBacklogFirstByteOffset
    {
      get { return _replBacklogFirstByteOffset; }
      set { _replBacklogFirstByteOffset = value; }
    }
    private int _replBacklogHistlen;
    [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"replBacklogHistlen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int replBacklogHistlen
    {
      get { return _replBacklogHistlen; }
      set { _replBacklogHistlen = value; }
    }
    /// <summary>
    /// The four CPU members at tags 74 to 77 are fixed 32-bit floats, so each non-zero one adds six
    /// bytes, a two-byte key plus four data bytes, regardless of size. A float keeps about seven
    /// significant digits, so 12345.678 read back may differ in the last place.
    /// </summary>
    private float _usedCpuSys = default(float);
    [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"usedCpuSys", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float usedCpuSys
    {
      get { return _usedCpuSys; }
      set { _usedCpuSys = value; }
    }
    private float _usedCpuUser = default(float);
    [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"usedCpuUser", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float usedCpuUser
    {
      get { return _usedCpuUser; }
      set { _usedCpuUser = value; }
    }
    private float _usedCpuSysChildren = default(float);
    [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"usedCpuSysChildren", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float usedCpuSysChildren
    {
      get { return _usedCpuSysChildren; }
      set { _usedCpuSysChildren = value; }
    }
    private float _usedCpuUserChildren = default(float);
    [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name=@"usedCpuUserChildren", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float usedCpuUserChildren
    {
      get { return _usedCpuUserChildren; }
      set { _usedCpuUserChildren = value; }
    }
    private int _clusterEnabled;
    [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"clusterEnabled", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int clusterEnabled
    {
      get { return _clusterEnabled; }
      set { _clusterEnabled = value; }
    }
    /// <summary>
    /// db0Keys through db36Keys are 37 separate members at consecutive tags 79 to 115 rather than
    /// one repeated field. Database number n sits at tag 79 + n, so db10Keys is tag 89. These
    /// numbers must not move, or previously encoded data would be read into the wrong members.
    /// </summary>
    private int _db0Keys;
    [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"db0Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db0Keys
    {
      get { return _db0Keys; }
      set { _db0Keys = value; }
    }
    private int _db1Keys;
    [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"db1Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db1Keys
    {
      get { return _db1Keys; }
      set { _db1Keys = value; }
    }
    private int _db2Keys;
    [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"db2Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db2Keys
    {
      get { return _db2Keys; }
      set { _db2Keys = value; }
    }
    private int _db3Keys;
    [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"db3Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db3Keys
    {
      get { return _db3Keys; }
      set { _db3Keys = value; }
    }
    private int _db4Keys;
    [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"db4Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db4Keys
    {
      get { return _db4Keys; }
      set { _db4Keys = value; }
    }
    private int _db5Keys;
    [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"db5Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db5Keys
    {
      get { return _db5Keys; }
      set { _db5Keys = value; }
    }
    private int _db6Keys;
    [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"db6Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db6Keys
    {
      get { return _db6Keys; }
      set { _db6Keys = value; }
    }
    private int _db7Keys;
    [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"db7Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db7Keys
    {
      get { return _db7Keys; }
      set { _db7Keys = value; }
    }
    private int _db8Keys;
    [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"db8Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db8Keys
    {
      get { return _db8Keys; }
      set { _db8Keys = value; }
    }
    private int _db9Keys;
    [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"db9Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db9Keys
    {
      get { return _db9Keys; }
      set { _db9Keys = value; }
    }
    private int _db10Keys;
    [global::ProtoBuf.ProtoMember(89, IsRequired = false, Name=@"db10Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db10Keys
    {
      get { return _db10Keys; }
      set { _db10Keys = value; }
    }
    /// <summary>
    /// Because each of these counts defaults to 0 and zeros are not written, a record where most
    /// databases have no keys stays small: only the non-zero dbNKeys members take bytes.
    /// </summary>
    private int _db11Keys;
    [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"db11Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db11Keys
    {
      get { return _db11Keys; }
      set { _db11Keys = value; }
    }
    private int _db12Keys;
    [global::ProtoBuf.ProtoMember(91, IsRequired = false, Name=@"db12Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db12Keys
    {
      get { return _db12Keys; }
      set { _db12Keys = value; }
    }
    private int _db13Keys;
    [global::ProtoBuf.ProtoMember(92, IsRequired = false, Name=@"db13Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db13Keys
    {
      get { return _db13Keys; }
      set { _db13Keys = value; }
    }
    private int _db14Keys;
    [global::ProtoBuf.ProtoMember(93, IsRequired = false, Name=@"db14Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db14Keys
    {
      get { return _db14Keys; }
      set { _db14Keys = value; }
    }
    private int _db15Keys;
    [global::ProtoBuf.ProtoMember(94, IsRequired = false, Name=@"db15Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db15Keys
    {
      get { return _db15Keys; }
      set { _db15Keys = value; }
    }
    private int _db16Keys;
    [global::ProtoBuf.ProtoMember(95, IsRequired = false, Name=@"db16Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db16Keys
    {
      get { return _db16Keys; }
      set { _db16Keys = value; }
    }
    private int _db17Keys;
    [global::ProtoBuf.ProtoMember(96, IsRequired = false, Name=@"db17Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db17Keys
    {
      get { return _db17Keys; }
      set { _db17Keys = value; }
    }
    private int _db18Keys;
    [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name=@"db18Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db18Keys
    {
      get { return _db18Keys; }
      set { _db18Keys = value; }
    }
    private int _db19Keys;
    [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name=@"db19Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db19Keys
    {
      get { return _db19Keys; }
      set { _db19Keys = value; }
    }
    private int _db20Keys;
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"db20Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db20Keys
    {
      get { return _db20Keys; }
      set { _db20Keys = value; }
    }
    private int _db21Keys;
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"db21Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db21Keys
    {
      get { return _db21Keys; }
      set { _db21Keys = value; }
    }
    private int _db22Keys;
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"db22Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db22Keys
    {
      get { return _db22Keys; }
      set { _db22Keys = value; }
    }
    private int _db23Keys;
    [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name=@"db23Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db23Keys
    {
      get { return _db23Keys; }
      set { _db23Keys = value; }
    }
    private int _db24Keys;
    [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"db24Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db24Keys
    {
      get { return _db24Keys; }
      set { _db24Keys = value; }
    }
    private int _db25Keys;
    [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"db25Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db25Keys
    {
      get { return _db25Keys; }
      set { _db25Keys = value; }
    }
    private int _db26Keys;
    [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"db26Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db26Keys
    {
      get { return _db26Keys; }
      set { _db26Keys = value; }
    }
    private int _db27Keys;
    [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"db27Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db27Keys
    {
      get { return _db27Keys; }
      set { _db27Keys = value; }
    }
    private int _db28Keys;
    [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"db28Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db28Keys
    {
      get { return _db28Keys; }
      set { _db28Keys = value; }
    }
    private int _db29Keys;
    [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"db29Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db29Keys
    {
      get { return _db29Keys; }
      set { _db29Keys = value; }
    }
    private int _db30Keys;
    [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"db30Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db30Keys
    {
      get { return _db30Keys; }
      set { _db30Keys = value; }
    }
    private int _db31Keys;
    [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"db31Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db31Keys
    {
      get { return _db31Keys; }
      set { _db31Keys = value; }
    }
    private int _db32Keys;
    [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name=@"db32Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db32Keys
    {
      get { return _db32Keys; }
      set { _db32Keys = value; }
    }
    private int _db33Keys;
    [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name=@"db33Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db33Keys
    {
      get { return _db33Keys; }
      set { _db33Keys = value; }
    }
    private int _db34Keys;
    [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name=@"db34Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db34Keys
    {
      get { return _db34Keys; }
      set { _db34Keys = value; }
    }
    private int _db35Keys;
    [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name=@"db35Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db35Keys
    {
      get { return _db35Keys; }
      set { _db35Keys = value; }
    }
    /// <summary>
    /// db36Keys at tag 115 ends the consecutive run, and the next member jumps to tag 189.
    /// </summary>
    private int _db36Keys;
    [global::ProtoBuf.ProtoMember(115, IsRequired = false, Name=@"db36Keys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int db36Keys
    {
      get { return _db36Keys; }
      set { _db36Keys = value; }
    }
    /// <summary>
    /// The three members at tags 189 to 191 leave 116 to 188 undeclared by this class. A sender's
    /// field at any of those tags is not dropped but kept in the extension object.
    /// </summary>
    private long _added_time_long;
    /// <summary>
    /// Tag 189 gives key (189&lt;&lt;3)|0 = 1512, written as 0xE8 0x0B. As a long with
    /// TwosComplement, a value of 1,000,000,000,000 needs 40 bits and so six varint bytes, eight
    /// bytes with the key, while a negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    /// <summary>
    /// Nothing here sets or compares the two times, and lastupdated_time_long is not kept at or
    /// above added_time_long by this class. Any ordering between them must be kept by whoever
    /// assigns them.
    /// </summary>
    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// del_flag is an int, not a bool, so any value is accepted. It defaults to 0 and 0 is not
    /// written, so a record with del_flag 0 decodes exactly like one that never had the member.
    /// </summary>
    private int _del_flag;
    /// <summary>
    /// Key (191&lt;&lt;3)|0 = 1528 is written as 0xF8 0x0B, so a del_flag of 1 costs three bytes on
    /// the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// extensionObject starts null and stays null until protobuf-net asks for it with
    /// createIfMissing true, which it does when it reads a tag this class does not declare. From
    /// then on it holds those raw fields, which are written back on the next serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The explicit interface implementation keeps this method off the class's ordinary member
    /// list. Extensible.GetExtensionObject takes the field by ref so it can create and store the
    /// buffer in place when createIfMissing is true, and it returns the existing one, or null, when
    /// it is false.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
