/*
 * Holds one scene record as a protobuf-net contract, so it can be encoded and decoded using the
 * tag number declared on each property. Every property is a plain get/set over its backing field
 * with no checks, so callers can store any value, including null strings. Tags 1 to 13 carry the
 * scene columns. Tags 189 to 191 carry added_time_long, lastupdated_time_long and del_flag. An
 * extension object keeps any fields found on the wire that this contract does not declare.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable]
  [ProtoContract(Name="TcommLogicsceneinfo4Proto")]
  public class TcommLogicsceneinfo4Proto : IExtensible
  {
    private int _id;
    /// <summary>
    /// Starting each string at string.Empty matches its DefaultValue(""). protobuf-net omits an
    /// optional member whose value equals its declared default, so a freshly built record writes
    /// none of these string fields.
    /// </summary>
    private string _sceneName = string.Empty;
    private string _moduleName = string.Empty;
    private string _unitySceneName = string.Empty;
    private int _debugMenu;
    private string _sceneTitle = string.Empty;
    private string _sceneDesc = string.Empty;
    private string _rtx = string.Empty;
    private string _reqStartDay = string.Empty;
    private string _reqEndDay = string.Empty;
    private string _additionalSceneName1 = string.Empty;
    private string _additionalSceneName2 = string.Empty;
    private string _bgSound = string.Empty;
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    /// <summary>
    /// Lazily created store for fields whose tags this class does not declare, so they survive a
    /// decode followed by a re-encode. It stays null until GetExtensionObject is asked to create
    /// it.
    /// </summary>
    private IExtension extensionObject;

    /// <summary>
    /// IsRequired=true makes id written on every serialize, even when it is 0, unlike the optional
    /// members below. TwosComplement encodes it as a plain varint, so a negative id takes ten
    /// bytes.
    /// </summary>
    [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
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

    [ProtoMember(2, IsRequired=false, Name="sceneName", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string sceneName
    {
      get
      {
        return this._sceneName;
      }
      set
      {
        this._sceneName = value;
      }
    }

    [ProtoMember(3, IsRequired=false, Name="moduleName", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string moduleName
    {
      get
      {
        return this._moduleName;
      }
      set
      {
        this._moduleName = value;
      }
    }

    [ProtoMember(4, IsRequired=false, Name="unitySceneName", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string unitySceneName
    {
      get
      {
        return this._unitySceneName;
      }
      set
      {
        this._unitySceneName = value;
      }
    }

    /// <summary>
    /// With DefaultValue(0), a debugMenu of 0 is left out of the encoded message and reads back as
    /// 0 from the field's initial value.
    /// </summary>
    [ProtoMember(5, IsRequired=false, Name="debugMenu", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int debugMenu
    {
      get
      {
        return this._debugMenu;
      }
      set
      {
        this._debugMenu = value;
      }
    }

    [ProtoMember(6, IsRequired=false, Name="sceneTitle", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string sceneTitle
    {
      get
      {
        return this._sceneTitle;
      }
      set
      {
        this._sceneTitle = value;
      }
    }

    /// <summary>
    /// Attribute order has no effect here. This member is tag 7, with the same empty-string default
    /// as its neighbours.
    /// </summary>
    [DefaultValue("")]
    [ProtoMember(7, IsRequired=false, Name="sceneDesc", DataFormat=DataFormat.Default)]
    public string sceneDesc
    {
      get
      {
        return this._sceneDesc;
      }
      set
      {
        this._sceneDesc = value;
      }
    }

    [ProtoMember(8, IsRequired=false, Name="rtx", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string rtx
    {
      get
      {
        return this._rtx;
      }
      set
      {
        this._rtx = value;
      }
    }

    [ProtoMember(9, IsRequired=false, Name="reqStartDay", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string reqStartDay
    {
      get
      {
        return this._reqStartDay;
      }
      set
      {
        this._reqStartDay = value;
      }
    }

    [ProtoMember(10, IsRequired=false, Name="reqEndDay", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string reqEndDay
    {
      get
      {
        return this._reqEndDay;
      }
      set
      {
        this._reqEndDay = value;
      }
    }

    [ProtoMember(11, IsRequired=false, Name="additionalSceneName1", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string additionalSceneName1
    {
      get
      {
        return this._additionalSceneName1;
      }
      set
      {
        this._additionalSceneName1 = value;
      }
    }

    [ProtoMember(12, IsRequired=false, Name="additionalSceneName2", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string additionalSceneName2
    {
      get
      {
        return this._additionalSceneName2;
      }
      set
      {
        this._additionalSceneName2 = value;
      }
    }

    [ProtoMember(13, IsRequired=false, Name="bgSound", DataFormat=DataFormat.Default)]
    [DefaultValue("")]
    public string bgSound
    {
      get
      {
        return this._bgSound;
      }
      set
      {
        this._bgSound = value;
      }
    }

    /// <summary>
    /// The last three members jump to tags 189-191. A tag above 15 needs a two-byte key (189 gives
    /// key 1512, a two-byte varint), so each costs one byte more on the wire than tags 1-13. A
    /// value of 0 is not written at all.
    /// </summary>
    [ProtoMember(189, IsRequired=false, Name="added_time_long", DataFormat=DataFormat.TwosComplement)]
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

    [ProtoMember(190, IsRequired=false, Name="lastupdated_time_long", DataFormat=DataFormat.TwosComplement)]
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

    /// <summary>
    /// Same rule as the timestamps above: only a non-zero del_flag reaches the wire.
    /// </summary>
    [ProtoMember(191, IsRequired=false, Name="del_flag", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(0)]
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
    /// Explicit IExtensible implementation that protobuf-net calls to reach the unknown-field
    /// store. Passing true creates the store on first use through the ref to extensionObject.
    /// Passing false can return null when nothing has been stored.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
