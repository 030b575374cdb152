/*
 * Wraps one page of activity records: the nested TdestroyrebelRebelforcesactivity4ProtoArray plus
 * the total count, page size and page number. All four are marked required, so protobuf-net writes
 * them even when they are zero. The values are independent fields, and nothing here checks that
 * the item count fits pageSize or that pageNo lies within totalCount.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::ProtoBuf.ProtoContract(Name = "TdestroyrebelRebelforcesactivity4ProtoDataPage")]
  [global::System.Serializable]
  public class TdestroyrebelRebelforcesactivity4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no initializer, so a new page holds null here until it is set or read from the wire.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdestroyrebelRebelforcesactivity4ProtoArray _tdestroyrebelRebelforcesactivityArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "tdestroyrebelRebelforcesactivityArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdestroyrebelRebelforcesactivity4ProtoArray tdestroyrebelRebelforcesactivityArray
    {
      get => this._tdestroyrebelRebelforcesactivityArray;
      set => this._tdestroyrebelRebelforcesactivityArray = value;
    }

    /// <summary>
    /// TwosComplement means a plain varint: 45 takes one byte and 300 takes two, while a negative
    /// value always takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get => this._totalCount;
      set => this._totalCount = value;
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get => this._pageSize;
      set => this._pageSize = value;
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get => this._pageNo;
      set => this._pageNo = value;
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
  }
}
