/*
 * Wraps a list of TluckyLucky4Proto rows and two timestamps so the whole set can be sent as one
 * protobuf-net message, which TluckyLucky4ProtoDataPage in turn carries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
[Serializable]
[ProtoContract(Name = @"TluckyLucky4ProtoArray")]
public class TluckyLucky4ProtoArray : IExtensible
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
  /// The list is readonly and getter-only, so protobuf-net appends decoded rows to this same
  /// instance instead of replacing it. Merging a second message into an existing object therefore
  /// adds its rows after the current ones, and an empty list writes nothing.
  /// </summary>
  private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TluckyLucky4Proto> _tluckyLuckyItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TluckyLucky4Proto>();
  [ProtoMember(7, Name = @"tluckyLuckyItems", DataFormat = DataFormat.Default)]
  public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TluckyLucky4Proto> tluckyLuckyItems
  {
    get { return _tluckyLuckyItems; }
  }

  /// <summary>
  /// lastUpdatedTime at tag 8 is a separate field from lastUpdateTime at tag 1, and each is left
  /// off the wire when it is 0.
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
