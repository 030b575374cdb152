/*
 * Describes one page of scene records as a protobuf-net message: the nested array message at tag 1
 * plus three integer counters. All four members are marked IsRequired. As a result, totalCount,
 * pageSize and pageNo are written even when they are 0, unlike the optional timestamps inside the
 * nested types.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable]
  [ProtoContract(Name="TcommLogicsceneinfo4ProtoDataPage")]
  public class TcommLogicsceneinfo4ProtoDataPage : IExtensible
  {
    /// <summary>
    /// Starts null, unlike the list inside the array type. The setter stores the given reference as
    /// is, so later changes made through that array object are visible here.
    /// </summary>
    private TcommLogicsceneinfo4ProtoArray _tcommLogicsceneinfoArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired=true, Name="tcommLogicsceneinfoArray", DataFormat=DataFormat.Default)]
    public TcommLogicsceneinfo4ProtoArray tcommLogicsceneinfoArray
    {
      get
      {
        return this._tcommLogicsceneinfoArray;
      }
      set
      {
        this._tcommLogicsceneinfoArray = value;
      }
    }

    /// <summary>
    /// The counters are plain values with no checks between them. Nothing keeps pageSize or pageNo
    /// consistent with totalCount or with the number of items in the array.
    /// </summary>
    [ProtoMember(2, IsRequired=true, Name="totalCount", DataFormat=DataFormat.TwosComplement)]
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

    [ProtoMember(3, IsRequired=true, Name="pageSize", DataFormat=DataFormat.TwosComplement)]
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

    [ProtoMember(4, IsRequired=true, Name="pageNo", DataFormat=DataFormat.TwosComplement)]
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

    /// <summary>
    /// Same unknown-field store pattern as the record and array types, backed by this instance's
    /// own extensionObject.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
