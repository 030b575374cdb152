/*
 * Holds one army group's per-day counters as a protobuf-net message: four integer health totals, a
 * day stamp, a last-updated stamp, and eight lists of player ids, one per activity. The serializer
 * reads and writes each property by its ProtoMember tag and fills the getter-only lists in place.
 * Field numbers this class does not declare are kept in the extension object, so they survive
 * being read and written again.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
  [Serializable, ProtoContract(Name="ArmyGroupDailyInfo")]
  public class ArmyGroupDailyInfo : IExtensible
  {
    /// <summary>
    /// The field is optional with a default of 0, so a groupId of 0 is not written, and a reader
    /// cannot tell 0 from an absent value.
    /// </summary>
    private int _groupId = default(int);

    /// <summary>
    /// TwosComplement writes a plain varint. For example, 300 takes two bytes, but any negative int
    /// takes ten bytes because it is sign-extended to 64 bits.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name="groupId", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int groupId
    {
      get { return this._groupId; }
      set { this._groupId = value; }
    }

    private int _chatHealth = default(int);

    [ProtoMember(2, IsRequired = false, Name="chatHealth", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int chatHealth
    {
      get { return this._chatHealth; }
      set { this._chatHealth = value; }
    }

    /// <summary>
    /// The list is created once and never replaced. A read adds to it, so reading a second message
    /// into the same instance appends ids instead of replacing them. With no IsPacked setting, each
    /// id is written as its own tag-3 entry, and duplicates are kept as sent.
    /// </summary>
    private readonly List<int> _chatPlayerIds = new List<int>();

    [ProtoMember(3, Name="chatPlayerIds", DataFormat=DataFormat.TwosComplement)]
    public List<int> chatPlayerIds
    {
      get { return this._chatPlayerIds; }
    }

    private int _activityHealth = default(int);

    [ProtoMember(4, IsRequired = false, Name="activityHealth", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int activityHealth
    {
      get { return this._activityHealth; }
      set { this._activityHealth = value; }
    }

    private readonly List<int> _answerPlayerIds = new List<int>();

    [ProtoMember(5, Name="answerPlayerIds", DataFormat=DataFormat.TwosComplement)]
    public List<int> answerPlayerIds
    {
      get { return this._answerPlayerIds; }
    }

    private readonly List<int> _crystalPlayerIds = new List<int>();

    [ProtoMember(6, Name="crystalPlayerIds", DataFormat=DataFormat.TwosComplement)]
    public List<int> crystalPlayerIds
    {
      get { return this._crystalPlayerIds; }
    }

    private readonly List<int> _bossPlayerIds = new List<int>();

    [ProtoMember(7, Name="bossPlayerIds", DataFormat=DataFormat.TwosComplement)]
    public List<int> bossPlayerIds
    {
      get { return this._bossPlayerIds; }
    }

    private readonly List<int> _worshipPlayerIds = new List<int>();

    [ProtoMember(8, Name="worshipPlayerIds", DataFormat=DataFormat.TwosComplement)]
    public List<int> worshipPlayerIds
    {
      get { return this._worshipPlayerIds; }
    }

    private readonly List<int> _destroyRebelPlayerIds = new List<int>();

    [ProtoMember(9, Name="destroyRebelPlayerIds", DataFormat=DataFormat.TwosComplement)]
    public List<int> destroyRebelPlayerIds
    {
      get { return this._destroyRebelPlayerIds; }
    }

    private readonly List<int> _donationPlayerIds = new List<int>();

    [ProtoMember(10, Name="donationPlayerIds", DataFormat=DataFormat.TwosComplement)]
    public List<int> donationPlayerIds
    {
      get { return this._donationPlayerIds; }
    }

    private int _teamPlayHealth = default(int);

    [ProtoMember(11, IsRequired = false, Name="teamPlayHealth", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int teamPlayHealth
    {
      get { return this._teamPlayHealth; }
      set { this._teamPlayHealth = value; }
    }

    private readonly List<int> _teamPlayPlayerIds = new List<int>();

    [ProtoMember(12, Name="teamPlayPlayerIds", DataFormat=DataFormat.TwosComplement)]
    public List<int> teamPlayPlayerIds
    {
      get { return this._teamPlayPlayerIds; }
    }

    private int _dayStamp = default(int);

    [ProtoMember(13, IsRequired = false, Name="dayStamp", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int dayStamp
    {
      get { return this._dayStamp; }
      set { this._dayStamp = value; }
    }

    /// <summary>
    /// Tag 99 needs a two-byte field key, since (99 &lt;&lt; 3) | 0 = 792. Tags 1 to 15 fit in one
    /// byte.
    /// </summary>
    private long _lastUpdatedTime = default(long);

    [DefaultValue(default(long))]
    [ProtoMember(99, IsRequired = false, Name="lastUpdatedTime", DataFormat=DataFormat.TwosComplement)]
    public long lastUpdatedTime
    {
      get { return this._lastUpdatedTime; }
      set { this._lastUpdatedTime = value; }
    }

    /// <summary>
    /// Holds unknown fields. GetExtensionObject creates this object only when createIfMissing is
    /// true; otherwise it returns the current value, which may be null.
    /// </summary>
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
