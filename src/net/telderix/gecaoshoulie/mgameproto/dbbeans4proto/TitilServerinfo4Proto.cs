/*
 * Describes one server host as a flat protobuf-net message: network addresses, ownership, hardware
 * size, OS, login data and record bookkeeping. Only serverId at tag 1 is required. Every other
 * member is optional, with a DefaultValue that matches its field initializer, so an untouched
 * instance serializes to little more than the id. Tags 189 to 191 carry two long times and a
 * deletion flag, and unknown tags survive through IExtensible.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable, ProtoContract(Name=@"TitilServerinfo4Proto")]
  public class TitilServerinfo4Proto : IExtensible
  {
    private int _serverId;
    /// <summary>
    /// Strings start as string.Empty to match DefaultValue(""). Protobuf-net skips writing a value
    /// equal to its default, so an empty string and an unset field look the same on the wire.
    /// </summary>
    private string _serverCode = string.Empty;
    private string _uuid = string.Empty;
    private string _ipInner = string.Empty;
    private string _ipVip = string.Empty;
    private string _ipOutter = string.Empty;
    private string _status = string.Empty;
    private string _site = string.Empty;
    private string _department = string.Empty;
    private string _product = string.Empty;
    private string _module = string.Empty;
    private string _timeStore = string.Empty;
    private string _timeRack = string.Empty;
    private string _warranty = string.Empty;
    private string _operatorRtx = string.Empty;
    private string _backupOperatorRtx = string.Empty;
    private int _isvirtual;
    private string _virtualHost = string.Empty;
    private string _hardwareType = string.Empty;
    private string _hardwareManual = string.Empty;
    private int _harddiskSize;
    private int _cpuCores;
    private int _memSize;
    private string _osVersion = string.Empty;
    private string _level = string.Empty;
    private string _remark = string.Empty;
    private string _hostname = string.Empty;
    private string _rootPsw = string.Empty;
    private string _accounts = string.Empty;
    /// <summary>
    /// These two longs use tags 189 and 190. Any tag from 16 to 2047 needs a two-byte key instead
    /// of one.
    /// </summary>
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare, so they are written
    /// back out when the object is reserialized. It is filled lazily through GetExtensionObject.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Required, so the id is written even when it is 0. It is the only member of this type that
    /// always reaches the wire.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"serverId", DataFormat = DataFormat.TwosComplement)]
    public int serverId
    {
      get { return _serverId; }
      set { _serverId = value; }
    }
    /// <summary>
    /// A null assigned to any string property here is not written. When data is deserialized into a
    /// new instance, the initializer leaves the field as string.Empty, so the null comes back as an
    /// empty string.
    /// </summary>
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"serverCode", DataFormat = DataFormat.Default)]
    public string serverCode
    {
      get { return _serverCode; }
      set { _serverCode = value; }
    }
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"uuid", DataFormat = DataFormat.Default)]
    public string uuid
    {
      get { return _uuid; }
      set { _uuid = value; }
    }
    [DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"ipInner", DataFormat = DataFormat.Default)]
    public string ipInner
    {
      get { return _ipInner; }
      set { _ipInner = value; }
    }
    [DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name=@"ipVip", DataFormat = DataFormat.Default)]
    public string ipVip
    {
      get { return _ipVip; }
      set { _ipVip = value; }
    }
    [DefaultValue("")]
    [ProtoMember(6, IsRequired = false, Name=@"ipOutter", DataFormat = DataFormat.Default)]
    public string ipOutter
    {
      get { return _ipOutter; }
      set { _ipOutter = value; }
    }
    [DefaultValue("")]
    [ProtoMember(7, IsRequired = false, Name=@"status", DataFormat = DataFormat.Default)]
    public string status
    {
      get { return _status; }
      set { _status = value; }
    }
    [DefaultValue("")]
    [ProtoMember(8, IsRequired = false, Name=@"site", DataFormat = DataFormat.Default)]
    public string site
    {
      get { return _site; }
      set { _site = value; }
    }
    [DefaultValue("")]
    [ProtoMember(9, IsRequired = false, Name=@"department", DataFormat = DataFormat.Default)]
    public string department
    {
      get { return _department; }
      set { _department = value; }
    }
    [DefaultValue("")]
    [ProtoMember(10, IsRequired = false, Name=@"product", DataFormat = DataFormat.Default)]
    public string product
    {
      get { return _product; }
      set { _product = value; }
    }
    [DefaultValue("")]
    [ProtoMember(11, IsRequired = false, Name=@"module", DataFormat = DataFormat.Default)]
    public string module
    {
      get { return _module; }
      set { _module = value; }
    }
    [DefaultValue("")]
    [ProtoMember(12, IsRequired = false, Name=@"timeStore", DataFormat = DataFormat.Default)]
    public string timeStore
    {
      get { return _timeStore; }
      set { _timeStore = value; }
    }
    [DefaultValue("")]
    [ProtoMember(13, IsRequired = false, Name=@"timeRack", DataFormat = DataFormat.Default)]
    public string timeRack
    {
      get { return _timeRack; }
      set { _timeRack = value; }
    }
    [DefaultValue("")]
    [ProtoMember(14, IsRequired = false, Name=@"warranty", DataFormat = DataFormat.Default)]
    public string warranty
    {
      get { return _warranty; }
      set { _warranty = value; }
    }
    [DefaultValue("")]
    [ProtoMember(15, IsRequired = false, Name=@"operatorRtx", DataFormat = DataFormat.Default)]
    public string operatorRtx
    {
      get { return _operatorRtx; }
      set { _operatorRtx = value; }
    }
    [DefaultValue("")]
    [ProtoMember(16, IsRequired = false, Name=@"backupOperatorRtx", DataFormat = DataFormat.Default)]
    public string backupOperatorRtx
    {
      get { return _backupOperatorRtx; }
      set { _backupOperatorRtx = value; }
    }
    /// <summary>
    /// A flag kept as an int rather than a bool. At its default of 0 nothing is written; any other
    /// value goes out as a varint.
    /// </summary>
    [DefaultValue(default(int))]
    [ProtoMember(17, IsRequired = false, Name=@"isvirtual", DataFormat = DataFormat.TwosComplement)]
    public int isvirtual
    {
      get { return _isvirtual; }
      set { _isvirtual = value; }
    }
    [DefaultValue("")]
    [ProtoMember(18, IsRequired = false, Name=@"virtualHost", DataFormat = DataFormat.Default)]
    public string virtualHost
    {
      get { return _virtualHost; }
      set { _virtualHost = value; }
    }
    [DefaultValue("")]
    [ProtoMember(19, IsRequired = false, Name=@"hardwareType", DataFormat = DataFormat.Default)]
    public string hardwareType
    {
      get { return _hardwareType; }
      set { _hardwareType = value; }
    }
    [DefaultValue("")]
    [ProtoMember(20, IsRequired = false, Name=@"hardwareManual", DataFormat = DataFormat.Default)]
    public string hardwareManual
    {
      get { return _hardwareManual; }
      set { _hardwareManual = value; }
    }
    [DefaultValue(default(int))]
    [ProtoMember(21, IsRequired = false, Name=@"harddiskSize", DataFormat = DataFormat.TwosComplement)]
    public int harddiskSize
    {
      get { return _harddiskSize; }
      set { _harddiskSize = value; }
    }
    /// <summary>
    /// Example: cpuCores = 8 writes the key (22 &lt;&lt; 3) | 0 = 176 as the two-byte varint B0 01,
    /// then the value byte 08, three bytes in all. A value of 0 writes nothing.
    /// </summary>
    [DefaultValue(default(int))]
    [ProtoMember(22, IsRequired = false, Name=@"cpuCores", DataFormat = DataFormat.TwosComplement)]
    public int cpuCores
    {
      get { return _cpuCores; }
      set { _cpuCores = value; }
    }
    [DefaultValue(default(int))]
    [ProtoMember(23, IsRequired = false, Name=@"memSize", DataFormat = DataFormat.TwosComplement)]
    public int memSize
    {
      get { return _memSize; }
      set { _memSize = value; }
    }
    [DefaultValue("")]
    [ProtoMember(24, IsRequired = false, Name=@"osVersion", DataFormat = DataFormat.Default)]
    public string osVersion
    {
      get { return _osVersion; }
      set { _osVersion = value; }
    }
    [DefaultValue("")]
    [ProtoMember(25, IsRequired = false, Name=@"level", DataFormat = DataFormat.Default)]
    public string level
    {
      get { return _level; }
      set { _level = value; }
    }
    [DefaultValue("")]
    [ProtoMember(26, IsRequired = false, Name=@"remark", DataFormat = DataFormat.Default)]
    public string remark
    {
      get { return _remark; }
      set { _remark = value; }
    }
    [DefaultValue("")]
    [ProtoMember(27, IsRequired = false, Name=@"hostname", DataFormat = DataFormat.Default)]
    public string hostname
    {
      get { return _hostname; }
      set { _hostname = value; }
    }
    /// <summary>
    /// Stored and serialized as a plain string, the same way as the other text fields, with no
    /// transform in this class.
    /// </summary>
    [DefaultValue("")]
    [ProtoMember(28, IsRequired = false, Name=@"rootPsw", DataFormat = DataFormat.Default)]
    public string rootPsw
    {
      get { return _rootPsw; }
      set { _rootPsw = value; }
    }
    [DefaultValue("")]
    [ProtoMember(29, IsRequired = false, Name=@"accounts", DataFormat = DataFormat.Default)]
    public string accounts
    {
      get { return _accounts; }
      set { _accounts = value; }
    }
    /// <summary>
    /// Tag numbers jump from 29 to 189. The number, not the property name, identifies the field on
    /// the wire, so renaming the property is harmless, but changing 189, 190 or 191 stops data
    /// written under the old number from being read into it.
    /// </summary>
    [DefaultValue(default(long))]
    [ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = DataFormat.TwosComplement)]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    [DefaultValue(default(long))]
    [ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// Like isvirtual, kept as an int. With TwosComplement a negative value would take ten bytes,
    /// while 0 is left off the wire.
    /// </summary>
    [DefaultValue(default(int))]
    [ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = DataFormat.TwosComplement)]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Protobuf-net calls this for unknown fields. With createIfMissing false it may return null
    /// when nothing unknown was read; with true it allocates the extension object and stores it in
    /// extensionObject.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
