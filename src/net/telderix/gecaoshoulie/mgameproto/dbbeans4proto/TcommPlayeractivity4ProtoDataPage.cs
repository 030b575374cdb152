/*
 * Carries one page of activity results: the array wrapper plus total count, page size and page
 * number, all marked required. Nothing here computes or checks paging, and the four values are
 * stored exactly as set. Keeping them consistent with each other is left to whoever fills the
 * page.
 */
using ProtoBuf;
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable, ProtoContract(Name=@"TcommPlayeractivity4ProtoDataPage")]
  public class TcommPlayeractivity4ProtoDataPage : IExtensible
  {
    /// <summary>
    /// Starts null, and nothing in this class creates the array, so it has a value only after being
    /// assigned or deserialized.
    /// </summary>
    private TcommPlayeractivity4ProtoArray _tcommPlayeractivityArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    [ProtoMember(1, IsRequired=true, Name=@"tcommPlayeractivityArray", DataFormat=DataFormat.Default)]
    public TcommPlayeractivity4ProtoArray tcommPlayeractivityArray
    {
      get
      {
        return this._tcommPlayeractivityArray;
      }
      set
      {
        this._tcommPlayeractivityArray = value;
      }
    }

    /// <summary>
    /// Required ints are written even when they are 0, so a page with totalCount, pageSize and
    /// pageNo all 0 still carries all three fields on the wire.
    /// </summary>
    [ProtoMember(2, IsRequired=true, Name=@"totalCount", DataFormat=DataFormat.TwosComplement)]
    public int totalCount
    {
      get
      {
        return this._totalCount;
      }
      set
      {
        this._totalCount = value;
      }
    }

    [ProtoMember(3, IsRequired=true, Name=@"pageSize", DataFormat=DataFormat.TwosComplement)]
    public int pageSize
    {
      get
      {
        return this._pageSize;
      }
      set
      {
        this._pageSize = value;
      }
    }

    [ProtoMember(4, IsRequired=true, Name=@"pageNo", DataFormat=DataFormat.TwosComplement)]
    public int pageNo
    {
      get
      {
        return this._pageNo;
      }
      set
      {
        this._pageNo = value;
      }
    }
  }
}
