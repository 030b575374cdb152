/*
 * Pages rebel force level records: the nested TdestroyrebelRebelforceslevel4ProtoArray at tag 1
 * and three int counters at tags 2 to 4. All are required, so protobuf-net writes them even when
 * they are zero. The counters are stored as given; no code here derives one from another or checks
 * them against the number of items.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::ProtoBuf.ProtoContract(Name = "TdestroyrebelRebelforceslevel4ProtoDataPage")]
  [global::System.Serializable]
  public class TdestroyrebelRebelforceslevel4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts as null on a new instance, so the list inside can be reached only after this is set
    /// or deserialized.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdestroyrebelRebelforceslevel4ProtoArray _tdestroyrebelRebelforceslevelArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "tdestroyrebelRebelforceslevelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdestroyrebelRebelforceslevel4ProtoArray tdestroyrebelRebelforceslevelArray
    {
      get => this._tdestroyrebelRebelforceslevelArray;
      set => this._tdestroyrebelRebelforceslevelArray = value;
    }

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

    /// <summary>
    /// Returns the stored extension object, creating it on first use only when createIfMissing is
    /// true, so unknown fields can be kept across a round trip.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
  }
}
