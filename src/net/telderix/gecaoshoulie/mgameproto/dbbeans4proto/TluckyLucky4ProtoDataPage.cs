/*
 * Carries one page of lucky-draw rows, the row array plus totalCount, pageSize and pageNo, which
 * protobuf-net serializes as a single message.
 */
using System;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
[Serializable]
[ProtoContract(Name = @"TluckyLucky4ProtoDataPage")]
public class TluckyLucky4ProtoDataPage : IExtensible
{
  /// <summary>
  /// Null by default and omitted from the wire while null. A page decoded without tag 1 therefore
  /// leaves this property null, so readers must check it before touching the rows.
  /// </summary>
  private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TluckyLucky4ProtoArray _tluckyLuckyArray = null;
  [ProtoMember(1, IsRequired = false, Name = @"tluckyLuckyArray", DataFormat = DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TluckyLucky4ProtoArray tluckyLuckyArray
  {
    get { return _tluckyLuckyArray; }
    set { _tluckyLuckyArray = value; }
  }
  /// <summary>
  /// The three paging ints are required, so they are always written, even as 0. Nothing here ties
  /// totalCount to the number of rows in the array, or fixes whether pageNo starts at 0 or 1.
  /// </summary>
  private int _totalCount;
  [ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = DataFormat.TwosComplement)]
  public int totalCount
  {
    get { return _totalCount; }
    set { _totalCount = value; }
  }
  private int _pageSize;
  [ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = DataFormat.TwosComplement)]
  public int pageSize
  {
    get { return _pageSize; }
    set { _pageSize = value; }
  }
  private int _pageNo;
  [ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = DataFormat.TwosComplement)]
  public int pageNo
  {
    get { return _pageNo; }
    set { _pageNo = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
