/*
 * Describes one scene ground box record: an int id, a name, creation and last-update times as
 * longs, and a delete flag. The id is required and always written; the time and flag fields sit at
 * tags 189 to 191 and are left off when zero, and the name is tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [ProtoContract(Name="TresScenegroundbox4Proto")]
  [Serializable]
  public class TresScenegroundbox4Proto : IExtensible
  {
    private int _id;
    /// <summary>
    /// Starts as an empty string rather than null, matching its DefaultValue(""), so readers can
    /// use it without a null check unless a caller assigns null.
    /// </summary>
    private string _groundBoxName = string.Empty;
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    
    [ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    [ProtoMember(2, IsRequired = false, Name="groundBoxName", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string groundBoxName
    {
      get { return _groundBoxName; }
      set { _groundBoxName = value; }
    }

    [ProtoMember(189, IsRequired = false, Name="added_time_long", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }

    [ProtoMember(190, IsRequired = false, Name="lastupdated_time_long", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }

    [DefaultValue(default(int))]
    [ProtoMember(191, IsRequired = false, Name="del_flag", DataFormat = DataFormat.TwosComplement)]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
