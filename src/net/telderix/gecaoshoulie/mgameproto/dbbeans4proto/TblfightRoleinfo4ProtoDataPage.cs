/*
 * Describes one page of role records as a protobuf-net message: the TblfightRoleinfo4ProtoArray
 * holding the page's items, plus totalCount, pageSize and pageNo. All four members are marked
 * required, so the integers are written even when they are 0.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable, ProtoContract(Name=@"TblfightRoleinfo4ProtoDataPage")]
  public class TblfightRoleinfo4ProtoDataPage : IExtensible
  {
    /// <summary>
    /// This field has no initializer, so it is null until assigned or deserialized; code reading a
    /// fresh instance must check it.
    /// </summary>
    private TblfightRoleinfo4ProtoArray _tblfightRoleinfoArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private IExtension extensionObject;

    public TblfightRoleinfo4ProtoDataPage() {}

    [ProtoMember(1, IsRequired = true, Name=@"tblfightRoleinfoArray", DataFormat = DataFormat.Default)]
    public TblfightRoleinfo4ProtoArray tblfightRoleinfoArray
    {
      get { return _tblfightRoleinfoArray; }
      set { _tblfightRoleinfoArray = value; }
    }

    /// <summary>
    /// The three counters are stored as given. Nothing here checks them against each other or
    /// against the number of items in the array.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }

    [ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }

    [ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
