/*
 * Describes one rebel force level record as a protobuf message: an id, the rebel force and its
 * level, a monster id, a lead shield value, two long timestamps and an int deletion flag. Only id
 * is required and always written. Every other field has a DefaultValue of zero, so protobuf-net
 * skips it when it is zero, and a reader gets zero back when it is absent. Unknown fields go to
 * the extension object so they survive a read followed by a write.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::ProtoBuf.ProtoContract(Name = "TdestroyrebelRebelforceslevel4Proto")]
  [global::System.Serializable]
  public class TdestroyrebelRebelforceslevel4Proto : global::ProtoBuf.IExtensible
  {
    private int _id;
    private int _rebelForcesId;
    private int _rebelForcesLevel;
    private int _monsterId;
    private int _leadShieldValue;
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Required, so it is written even when it is 0, unlike the optional fields below.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get => this._id;
      set => this._id = value;
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "rebelForcesId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int rebelForcesId
    {
      get => this._rebelForcesId;
      set => this._rebelForcesId = value;
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "rebelForcesLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int rebelForcesLevel
    {
      get => this._rebelForcesLevel;
      set => this._rebelForcesLevel = value;
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "monsterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int monsterId
    {
      get => this._monsterId;
      set => this._monsterId = value;
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "leadShieldValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int leadShieldValue
    {
      get => this._leadShieldValue;
      set => this._leadShieldValue = value;
    }

    /// <summary>
    /// Tags 189 to 191 sit far from tags 1 to 5. Any tag above 15 needs a two-byte key; for
    /// example, 189 gives the key (189 &lt;&lt; 3) | 0 = 1512, which is over 127.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = "added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public long added_time_long
    {
      get => this._added_time_long;
      set => this._added_time_long = value;
    }

    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = "lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public long lastupdated_time_long
    {
      get => this._lastupdated_time_long;
      set => this._lastupdated_time_long = value;
    }

    /// <summary>
    /// Held as an int, not a bool. A zero value is never sent, so only a nonzero flag reaches the
    /// wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = "del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int del_flag
    {
      get => this._del_flag;
      set => this._del_flag = value;
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
  }
}
