/*
 * Defines one level reward row: an id, a level and a reward id, followed by a creation time, an
 * update time and a deletion flag under the high tags 189 to 191. Every number uses ZigZag
 * varints. Only id is required and always written. The other fields are left out when they equal 0
 * and read back as 0 when absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable]
  [ProtoContract(Name = "TrewardsystemLevelreward4Proto")]
  public class TrewardsystemLevelreward4Proto : IExtensible
  {
    private int _id;
    private int _level;
    private int _rewardId;
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    private IExtension extensionObject;

    /// <summary>
    /// Written even when 0, unlike the optional fields below, so every serialized row carries an
    /// id.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = "id", DataFormat = DataFormat.ZigZag)]
    public int id
    {
      get
      {
        return this._id;
      }
      set
      {
        this._id = value;
      }
    }

    [ProtoMember(2, IsRequired = false, Name = "level", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(0)]
    public int level
    {
      get
      {
        return this._level;
      }
      set
      {
        this._level = value;
      }
    }

    [DefaultValue(0)]
    [ProtoMember(3, IsRequired = false, Name = "rewardId", DataFormat = DataFormat.ZigZag)]
    public int rewardId
    {
      get
      {
        return this._rewardId;
      }
      set
      {
        this._rewardId = value;
      }
    }

    /// <summary>
    /// Tag numbers are part of the wire format. Changing 189, 190 or 191 stops data written under
    /// the current numbers from being read into these fields.
    /// </summary>
    [ProtoMember(189, IsRequired = false, Name = "added_time_long", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(0L)]
    public long added_time_long
    {
      get
      {
        return this._added_time_long;
      }
      set
      {
        this._added_time_long = value;
      }
    }

    [ProtoMember(190, IsRequired = false, Name = "lastupdated_time_long", DataFormat = DataFormat.ZigZag)]
    [DefaultValue(0L)]
    public long lastupdated_time_long
    {
      get
      {
        return this._lastupdated_time_long;
      }
      set
      {
        this._lastupdated_time_long = value;
      }
    }

    [DefaultValue(0)]
    [ProtoMember(191, IsRequired = false, Name = "del_flag", DataFormat = DataFormat.ZigZag)]
    public int del_flag
    {
      get
      {
        return this._del_flag;
      }
      set
      {
        this._del_flag = value;
      }
    }

    /// <summary>
    /// Keeps unknown fields read from the wire, so a row that is serialized again still carries
    /// them.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
