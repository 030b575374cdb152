/*
 * Holds one player activity record as a protobuf-net message, pairing each private backing field
 * with a public property and a fixed tag number. String fields start as empty rather than null and
 * the rest start at zero. These starting values match each optional member's DefaultValue, so an
 * unchanged optional value is left out when written and reads back the same when absent. Tags the
 * class doesn't declare are kept in the extension object, so they survive a read-then-write round
 * trip.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable, ProtoContract(Name=@"TcommPlayeractivity4Proto")]
  public class TcommPlayeractivity4Proto : IExtensible
  {
    private string _activityEnum = string.Empty;
    private int _activityId;
    private string _activityName = string.Empty;
    private int _activityOrder;
    private int _isOpen;
    private string _activityDesc = string.Empty;
    private int _activityMinCount;
    private int _activeReward;
    private int _activeRewardExp;
    private int _activityGiftPackId;
    private string _rtx = string.Empty;
    private int _guideId;
    private string _jumpDestination = string.Empty;
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    /// <summary>
    /// Backing store for IExtensible, which starts null. Extensible.GetExtensionObject creates it
    /// only when asked with createIfMissing true, which happens when deserialization meets an
    /// undeclared tag.
    /// </summary>
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// activityId is the only required member here, so it is written even when it is 0. Protobuf
    /// matches fields by tag number, not by declaration order, so changing any number here breaks
    /// reading data stored or sent under the old numbers.
    /// </summary>
    [ProtoMember(1, IsRequired=true, Name=@"activityId", DataFormat=DataFormat.TwosComplement)]
    public int activityId
    {
      get
      {
        return this._activityId;
      }
      set
      {
        this._activityId = value;
      }
    }

    [ProtoMember(2, IsRequired=false, Name=@"activityName", DataFormat=DataFormat.Default), DefaultValue("")]
    public string activityName
    {
      get
      {
        return this._activityName;
      }
      set
      {
        this._activityName = value;
      }
    }

    /// <summary>
    /// Tag 14 sits among much lower tags in the source, but only the number counts on the wire, so
    /// reordering these properties changes nothing in the bytes.
    /// </summary>
    [ProtoMember(14, IsRequired=false, Name=@"activityOrder", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int activityOrder
    {
      get
      {
        return this._activityOrder;
      }
      set
      {
        this._activityOrder = value;
      }
    }

    [ProtoMember(11, IsRequired=false, Name=@"isOpen", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int isOpen
    {
      get
      {
        return this._isOpen;
      }
      set
      {
        this._isOpen = value;
      }
    }

    [ProtoMember(3, IsRequired=false, Name=@"activityEnum", DataFormat=DataFormat.Default), DefaultValue("")]
    public string activityEnum
    {
      get
      {
        return this._activityEnum;
      }
      set
      {
        this._activityEnum = value;
      }
    }

    [ProtoMember(5, IsRequired=false, Name=@"activityDesc", DataFormat=DataFormat.Default), DefaultValue("")]
    public string activityDesc
    {
      get
      {
        return this._activityDesc;
      }
      set
      {
        this._activityDesc = value;
      }
    }

    [ProtoMember(6, IsRequired=false, Name=@"activityMinCount", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int activityMinCount
    {
      get
      {
        return this._activityMinCount;
      }
      set
      {
        this._activityMinCount = value;
      }
    }

    /// <summary>
    /// TwosComplement is a plain varint. A value from 0 to 127 takes one byte, but a negative int
    /// is sign-extended and always takes ten bytes.
    /// </summary>
    [ProtoMember(9, IsRequired=false, Name=@"activeReward", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int activeReward
    {
      get
      {
        return this._activeReward;
      }
      set
      {
        this._activeReward = value;
      }
    }

    [ProtoMember(12, IsRequired=false, Name=@"activeRewardExp", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int activeRewardExp
    {
      get
      {
        return this._activeRewardExp;
      }
      set
      {
        this._activeRewardExp = value;
      }
    }

    [ProtoMember(7, IsRequired=false, Name=@"activityGiftPackId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int activityGiftPackId
    {
      get
      {
        return this._activityGiftPackId;
      }
      set
      {
        this._activityGiftPackId = value;
      }
    }

    /// <summary>
    /// The name is used as it stands; like the other strings, an empty value is omitted when
    /// written and reads back as empty.
    /// </summary>
    [ProtoMember(8, IsRequired=false, Name=@"rtx", DataFormat=DataFormat.Default), DefaultValue("")]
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

    [ProtoMember(13, IsRequired=false, Name=@"guideId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
    public int guideId
    {
      get
      {
        return this._guideId;
      }
      set
      {
        this._guideId = value;
      }
    }

    [ProtoMember(10, IsRequired=false, Name=@"jumpDestination", DataFormat=DataFormat.Default), DefaultValue("")]
    public string jumpDestination
    {
      get
      {
        return this._jumpDestination;
      }
      set
      {
        this._jumpDestination = value;
      }
    }

    /// <summary>
    /// 0xbd is 189, so the two timestamps and del_flag use tags 189, 190 and 191. Tags above 15
    /// need a two-byte key, which adds one byte for each of these fields when it is written.
    /// </summary>
    [ProtoMember(0xbd, IsRequired=false, Name=@"added_time_long", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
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

    [ProtoMember(190, IsRequired=false, Name=@"lastupdated_time_long", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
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
    /// Attribute order is irrelevant here. A del_flag of 0 is omitted on write and reads back as 0
    /// when absent, so 0 and a missing field can't be told apart.
    /// </summary>
    [DefaultValue(0), ProtoMember(0xbf, IsRequired=false, Name=@"del_flag", DataFormat=DataFormat.TwosComplement)]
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
  }
}
