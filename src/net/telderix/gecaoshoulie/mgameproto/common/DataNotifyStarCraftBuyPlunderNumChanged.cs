/*
 * Sends one int, leftPlunderNum, as optional varint field 1. Incoming fields with other tags are
 * kept in the extension object.
 */
using System;
using ProtoBuf;
using PMath = System.Math;

namespace net.telderix.gecaoshoulie.mgameproto.common {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyStarCraftBuyPlunderNumChanged")]
  public class DataNotifyStarCraftBuyPlunderNumChanged : IExtensible {
    private int _leftPlunderNum;
    private IExtension extensionObject;

    public DataNotifyStarCraftBuyPlunderNumChanged() {
    }

IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// A count of 3 encodes as 0x08 0x03. Since 0 is the default and is not sent, a receiver that
    /// finds no field 1 reads 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="leftPlunderNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int leftPlunderNum {
      get { return this._leftPlunderNum; }
      set { this._leftPlunderNum = value; }
    }

  }

}
