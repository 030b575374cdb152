/*
 * Holds one mine-ability decay row as a mutable protobuf-net message under the contract name
 * TmineAbilityattenuation4Proto. It carries time and combat limits, two int lists, a description
 * string, a colour string, and the same bookkeeping tags 189 to 191 as the lucky-draw row. Rows
 * are collected in TmineAbilityattenuation4ProtoArray and paged through
 * TmineAbilityattenuation4ProtoDataPage, and no member computes or validates anything.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
[Serializable]
[ProtoContract(Name = @"TmineAbilityattenuation4Proto")]
public class TmineAbilityattenuation4Proto : IExtensible
{
  /// <summary>
  /// Required tag 1, so it is written even when the id is 0.
  /// </summary>
  private int _id;
  [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _attenuationTimeLowerLimit = default(int);
  [ProtoMember(2, IsRequired = false, Name = @"attenuationTimeLowerLimit", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int attenuationTimeLowerLimit
  {
    get { return _attenuationTimeLowerLimit; }
    set { _attenuationTimeLowerLimit = value; }
  }
  private int _attenuationTimeUpperLimit = default(int);
  [ProtoMember(3, IsRequired = false, Name = @"attenuationTimeUpperLimit", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int attenuationTimeUpperLimit
  {
    get { return _attenuationTimeUpperLimit; }
    set { _attenuationTimeUpperLimit = value; }
  }
  private int _combatAttenuationUpperLimit = default(int);
  [ProtoMember(4, IsRequired = false, Name = @"combatAttenuationUpperLimit", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int combatAttenuationUpperLimit
  {
    get { return _combatAttenuationUpperLimit; }
    set { _combatAttenuationUpperLimit = value; }
  }
  /// <summary>
  /// A getter-only readonly list: protobuf-net fills this instance in place and appends to it on a
  /// merge. The list is not packed, so each element goes out as its own key and value; for example,
  /// [3, 7] costs four bytes under tag 5. Nothing here keeps its length equal to that of
  /// attenuationUpperLimit.
  /// </summary>
  private readonly List<int> _attenuationAttributeId = new List<int>();
  [ProtoMember(5, Name = @"attenuationAttributeId", DataFormat = DataFormat.TwosComplement)]
  public List<int> attenuationAttributeId
  {
    get { return _attenuationAttributeId; }
  }

  private readonly List<int> _attenuationUpperLimit = new List<int>();
  [ProtoMember(6, Name = @"attenuationUpperLimit", DataFormat = DataFormat.TwosComplement)]
  public List<int> attenuationUpperLimit
  {
    get { return _attenuationUpperLimit; }
  }

  /// <summary>
  /// Starts as the empty string to match DefaultValue(""), so an empty description is left off the
  /// wire and a reader that finds no tag 7 keeps that same starting value. The colour string at tag
  /// 8 follows the same rule.
  /// </summary>
  private string _attenuationCorrespondingDescribe = "";
  [DefaultValue("")]
  [ProtoMember(7, IsRequired = false, Name = @"attenuationCorrespondingDescribe", DataFormat = DataFormat.Default)]
  public string attenuationCorrespondingDescribe
  {
    get { return _attenuationCorrespondingDescribe; }
    set { _attenuationCorrespondingDescribe = value; }
  }
  private string _attenuationCorrespondingColour = "";
  [DefaultValue("")]
  [ProtoMember(8, IsRequired = false, Name = @"attenuationCorrespondingColour", DataFormat = DataFormat.Default)]
  public string attenuationCorrespondingColour
  {
    get { return _attenuationCorrespondingColour; }
    set { _attenuationCorrespondingColour = value; }
  }
  /// <summary>
  /// Encoded like the lucky-draw row's matching fields: skipped when 0, with two-byte keys because
  /// the tag is above 15.
  /// </summary>
  private long _added_time_long = default(long);
  [ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(long))]
  public long added_time_long
  {
    get { return _added_time_long; }
    set { _added_time_long = value; }
  }
  private long _lastupdated_time_long = default(long);
  [ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(long))]
  public long lastupdated_time_long
  {
    get { return _lastupdated_time_long; }
    set { _lastupdated_time_long = value; }
  }
  private int _del_flag = default(int);
  [ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int del_flag
  {
    get { return _del_flag; }
    set { _del_flag = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
