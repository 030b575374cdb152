/*
 * Returns two lists in one protobuf-net message: IntLongMapEntry items from the common namespace,
 * each a nested message, and unpacked int locations.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
  [Serializable, ProtoContract(Name="TimeLimitRecruitResponseObject")]
  public class TimeLimitRecruitResponseObject : IExtensible
  {
    /// <summary>
    /// Nothing here ties items to locations, so their lengths can differ, and decoding appends to
    /// both.
    /// </summary>
    private readonly List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry> _items = new List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry>();
    private readonly List<int> _locations = new List<int>();
    private IExtension extensionObject;

    [ProtoMember(1, Name=@"items", DataFormat = DataFormat.Default)]
    public List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry> items
    {
      get { return _items; }
    }

    /// <summary>
    /// Not packed: locations [4, 9] are written as 0x10 0x04 0x10 0x09.
    /// </summary>
    [ProtoMember(2, Name=@"locations", DataFormat = DataFormat.TwosComplement)]
    public List<int> locations
    {
      get { return _locations; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
