/*
 * Describes one member of an army group: player id, joined and quit times, title, weekly and total
 * contribution, level, name, and a last-updated time at tag 99. It is a plain protobuf-net
 * message. Each value is optional, and values equal to their defaults are left out of the stream.
 * Unknown field numbers are kept in the extension object, so they are written back out unchanged.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
  [Serializable, ProtoContract(Name="ArmyGroupMember")]
  public class ArmyGroupMember : IExtensible
  {
    private int _playerId = default(int);

    [ProtoMember(1, IsRequired = false, Name="playerId", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int playerId
    {
      get { return this._playerId; }
      set { this._playerId = value; }
    }
    /// <summary>
    /// joinedTime and quitedTime are separate fields, and this class does not check that one comes
    /// after the other. A quitedTime of 0 is not written, so it reads back the same as an unset
    /// one.
    /// </summary>
    private long _joinedTime = default(long);

    [ProtoMember(2, IsRequired = false, Name="joinedTime", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long joinedTime
    {
      get { return this._joinedTime; }
      set { this._joinedTime = value; }
    }
    private long _quitedTime = default(long);

    [ProtoMember(3, IsRequired = false, Name="quitedTime", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long quitedTime
    {
      get { return this._quitedTime; }
      set { this._quitedTime = value; }
    }
    /// <summary>
    /// title is a plain int, and nothing in this class limits its range.
    /// </summary>
    private int _title = default(int);

    [DefaultValue(default(int))]
    [ProtoMember(4, IsRequired = false, Name="title", DataFormat=DataFormat.TwosComplement)]
    public int title
    {
      get { return this._title; }
      set { this._title = value; }
    }
    /// <summary>
    /// weeklyContribution and totalContribution are independent ints, and the class does not keep
    /// the total at or above the weekly value. Both cap at 2,147,483,647.
    /// </summary>
    private int _weeklyContribution = default(int);

    [ProtoMember(5, IsRequired = false, Name="weeklyContribution", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int weeklyContribution
    {
      get { return this._weeklyContribution; }
      set { this._weeklyContribution = value; }
    }
    private int _totalContribution = default(int);

    [ProtoMember(6, IsRequired = false, Name="totalContribution", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int totalContribution
    {
      get { return this._totalContribution; }
      set { this._totalContribution = value; }
    }
    private int _playerLevel = default(int);

    [ProtoMember(7, IsRequired = false, Name="playerLevel", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int playerLevel
    {
      get { return this._playerLevel; }
      set { this._playerLevel = value; }
    }
    /// <summary>
    /// This starts as an empty string, which matches the "" default, so an unnamed member's name is
    /// not written.
    /// </summary>
    private string _playerName = string.Empty;

    [DefaultValue("")]
    [ProtoMember(8, IsRequired = false, Name="playerName", DataFormat=DataFormat.Default)]
    public string playerName
    {
      get { return this._playerName; }
      set { this._playerName = value; }
    }

    private long _lastUpdatedTime = default(long);

    [DefaultValue(default(long))]
    [ProtoMember(99, IsRequired = false, Name="lastUpdatedTime", DataFormat=DataFormat.TwosComplement)]
    public long lastUpdatedTime
    {
      get { return this._lastUpdatedTime; }
      set { this._lastUpdatedTime = value; }
    }
    /// <summary>
    /// This object is created only when GetExtensionObject is called with createIfMissing true;
    /// otherwise it may stay null.
    /// </summary>
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
