/*
 * Holds the settings of one campaign chapter as plain fields behind pass-through properties that
 * accept any value, including negative ints. chapterId (tag 1, required) and chapterName (tag 2)
 * come first, functionOpen, type, background, star goals, rewards and item preview follow at tags
 * 3 to 12, and the markers sit at 189 to 191.
 */
using System;
using System.ComponentModel;
using global::ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable]
  [ProtoContract(Name = "TpveChapterlevel4Proto")]
  public class TpveChapterlevel4Proto : IExtensible
  {
    
    private int _chapterId;
    
    /// <summary>
    /// Initialised to string.Empty, so an instance built by its constructor starts equal to the
    /// DefaultValue("") of each string property.
    /// </summary>
    private string _chapterName = string.Empty;
    private int _functionOpen;
    private int _chapterType;
    private string _backgroundPic = string.Empty;
    private int _starNum1;
    private int _starReward1;
    private int _starNum2;
    private int _starReward2;
    private int _starNum3;
    private int _starReward3;
    private string _itemPreview = string.Empty;
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    private IExtension extensionObject;

    /// <summary>
    /// Because it is required, an id of 0 is still written; this is the only member of the type
    /// that protobuf-net always emits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "chapterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int chapterId
    {
      get { return this._chapterId; }
      set { this._chapterId = value; }
    }

    /// <summary>
    /// DataFormat.Default writes the string as length-prefixed UTF-8. With DefaultValue(""), an
    /// empty name is skipped on write and reads back as the string.Empty the field starts with.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "chapterName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string chapterName
    {
      get { return this._chapterName; }
      set { this._chapterName = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "functionOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int functionOpen
    {
      get { return this._functionOpen; }
      set { this._functionOpen = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "chapterType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int chapterType
    {
      get { return this._chapterType; }
      set { this._chapterType = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "backgroundPic", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string backgroundPic
    {
      get { return this._backgroundPic; }
      set { this._backgroundPic = value; }
    }

    /// <summary>
    /// Each starNumN sits beside starRewardN with the same index. The setters enforce no order or
    /// relation between the three goals or their rewards.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "starNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int starNum1
    {
      get { return this._starNum1; }
      set { this._starNum1 = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "starReward1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int starReward1
    {
      get { return this._starReward1; }
      set { this._starReward1 = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "starNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int starNum2
    {
      get { return this._starNum2; }
      set { this._starNum2 = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "starReward2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int starReward2
    {
      get { return this._starReward2; }
      set { this._starReward2 = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "starNum3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int starNum3
    {
      get { return this._starNum3; }
      set { this._starNum3 = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = "starReward3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int starReward3
    {
      get { return this._starReward3; }
      set { this._starReward3 = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = "itemPreview", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string itemPreview
    {
      get { return this._itemPreview; }
      set { this._itemPreview = value; }
    }

    /// <summary>
    /// Optional with a zero default, so protobuf-net writes these markers only when they are
    /// non-zero; a missing one reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = "added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public long added_time_long
    {
      get { return this._added_time_long; }
      set { this._added_time_long = value; }
    }

    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = "lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0L)]
    public long lastupdated_time_long
    {
      get { return this._lastupdated_time_long; }
      set { this._lastupdated_time_long = value; }
    }

    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = "del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int del_flag
    {
      get { return this._del_flag; }
      set { this._del_flag = value; }
    }
        /// <summary>
        /// Returns the holder for fields outside this contract, creating it only when
        /// createIfMissing is true, so unknown data survives a decode and re-encode.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
