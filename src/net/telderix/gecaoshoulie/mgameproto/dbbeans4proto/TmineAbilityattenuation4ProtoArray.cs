/*
 * Gathers TmineAbilityattenuation4Proto rows into one list alongside two timestamps, so a whole
 * table of decay rows moves as a single protobuf-net message and can be nested in the paged
 * wrapper.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
[Serializable]
[ProtoContract(Name = @"TmineAbilityattenuation4ProtoArray")]
public class TmineAbilityattenuation4ProtoArray : IExtensible
{
  private long _lastUpdateTime = default(long);
  [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(long))]
  public long lastUpdateTime
  {
    get { return _lastUpdateTime; }
    set { _lastUpdateTime = value; }
  }
  /// <summary>
  /// Exposed without a setter, so deserialization adds rows to this existing list. A caller reusing
  /// an instance keeps its earlier rows unless it clears them, and an empty list produces no bytes
  /// at all.
  /// </summary>
  private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineAbilityattenuation4Proto> _tmineAbilityattenuationItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineAbilityattenuation4Proto>();
  [ProtoMember(7, Name = @"tmineAbilityattenuationItems", DataFormat = DataFormat.Default)]
  public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineAbilityattenuation4Proto> tmineAbilityattenuationItems
  {
    get { return _tmineAbilityattenuationItems; }
  }

  /// <summary>
  /// Tag 8 is distinct from tag 1 above, and both timestamps disappear from the wire at 0. Incoming
  /// fields tagged 2 to 6 have no property here and end up in the extension object.
  /// </summary>
  private long _lastUpdatedTime = default(long);
  [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(long))]
  public long lastUpdatedTime
  {
    get { return _lastUpdatedTime; }
    set { _lastUpdatedTime = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
