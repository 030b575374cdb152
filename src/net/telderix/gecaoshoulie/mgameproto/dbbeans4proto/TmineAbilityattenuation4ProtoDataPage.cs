/*
 * Pairs an optional TmineAbilityattenuation4ProtoArray with three required paging counters,
 * forming the message that delivers one page of decay rows.
 */
using System;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
[Serializable]
[ProtoContract(Name = @"TmineAbilityattenuation4ProtoDataPage")]
public class TmineAbilityattenuation4ProtoDataPage : IExtensible
{
  /// <summary>
  /// Left out of the output while null and never created by the reader when tag 1 is absent, so a
  /// decoded page can hand back null rather than an empty array.
  /// </summary>
  private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineAbilityattenuation4ProtoArray _tmineAbilityattenuationArray = null;
  [ProtoMember(1, IsRequired = false, Name = @"tmineAbilityattenuationArray", DataFormat = DataFormat.Default)]
  [global::System.ComponentModel.DefaultValueAttribute(null)]
  public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineAbilityattenuation4ProtoArray tmineAbilityattenuationArray
  {
    get { return _tmineAbilityattenuationArray; }
    set { _tmineAbilityattenuationArray = value; }
  }
  /// <summary>
  /// Required counters are emitted even at 0, so a receiver always gets explicit values for
  /// totalCount, pageSize and pageNo. Their consistency with the row count is not checked here.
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
