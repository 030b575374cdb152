/*
 * Pairs an int key with a text value as a protobuf-net message, giving a compact number-to-text
 * entry.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

  #region Messages

  [global::ProtoBuf.ProtoContract(Name="IntStringPair")][global::System.Serializable]
  public class IntStringPair : global::ProtoBuf.IExtensible {
    private int _key;
    private string _value;

    /// <summary>
    /// Being required, the key is written even when it is 0. TwosComplement encodes it as a plain
    /// varint, so a negative key such as -1 takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string value
    {
      get { return _value; }
      set { _value = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  #endregion

}

#endregion Designer generated code
