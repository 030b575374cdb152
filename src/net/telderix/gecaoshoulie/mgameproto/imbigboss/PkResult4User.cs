/*
 * Records one player's outcome in a boss fight as a protobuf-net message, carrying a player id,
 * nickname, zone, per-mecha hit-point map and last-update time on the wire. Scalar members are
 * left out when they hold their zero or empty default. The map is a list of key/value entries
 * repeated under a single tag. Unknown tags read from the wire are kept in the extension object
 * and written back out when the message is serialized again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
    [Serializable, ProtoContract(Name=@"PkResult4User")]
    public class PkResult4User : IExtensible
    {
        private int _playerId = default(int);
		
        [ProtoMember(1, IsRequired=false, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
  
        private string _nickName = @"";
        /// <summary>
        /// An empty nickname equals the DefaultValue and so is not written. Otherwise
        /// DataFormat.Default writes the string as length-prefixed UTF-8 bytes.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name=@"nickName", DataFormat = DataFormat.Default)]
        [DefaultValue(@"")]
        public string nickName
        {
            get { return _nickName; }
            set { _nickName = value; }
        }
  
        private int _damageValue = default(int);
        [ProtoMember(4, IsRequired=false, Name=@"damageValue", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int damageValue
        {
            get { return _damageValue; }
            set { _damageValue = value; }
        }
  
        private int _killPlayerCount = default(int);
        [ProtoMember(5, IsRequired=false, Name=@"killPlayerCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int killPlayerCount
        {
            get { return _killPlayerCount; }
            set { _killPlayerCount = value; }
        }
  
        private int _pkMedalCount = default(int);
        [ProtoMember(6, IsRequired=false, Name=@"pkMedalCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int pkMedalCount
        {
            get { return _pkMedalCount; }
            set { _pkMedalCount = value; }
        }
  
        private long _imbigbossGoldCount = default(long);
        [ProtoMember(7, IsRequired=false, Name=@"imbigbossGoldCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long imbigbossGoldCount
        {
            get { return _imbigbossGoldCount; }
            set { _imbigbossGoldCount = value; }
        }
  
        private int _zoneId = default(int);
        /// <summary>
        /// zoneId has tag 11 here but tag 2 in PlayerMatchPoolInfo and ImBigBossRewardEntity. Tags
        /// are per message, so values moved between these types must be matched by name, never by
        /// tag number.
        /// </summary>
        [ProtoMember(11, IsRequired=false, Name=@"zoneId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int zoneId
        {
            get { return _zoneId; }
            set { _zoneId = value; }
        }
  
        private int _dayStamp = default(int);
        [ProtoMember(12, IsRequired=false, Name=@"dayStamp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int dayStamp
        {
            get { return _dayStamp; }
            set { _dayStamp = value; }
        }
        /// <summary>
        /// Readonly and getter-only, so the list is never null. On reading, protobuf-net calls Add
        /// for each entry, so deserializing into an instance that already holds entries appends to
        /// them instead of replacing them. Each IntIntMapEntry is one pair, and a key that arrives
        /// twice is kept twice, since a List does no de-duplication.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> _mechaHPMap = new List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry>();
        [ProtoMember(13, Name=@"mechaHPMap", DataFormat = DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> mechaHPMap
        {
            get { return _mechaHPMap; }
        }
      
        private int _isExit = default(int);
        [ProtoMember(14, IsRequired=false, Name=@"isExit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int isExit
        {
            get { return _isExit; }
            set { _isExit = value; }
        }
  
        private int _isReport = default(int);
        [ProtoMember(15, IsRequired=false, Name=@"isReport", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int isReport
        {
            get { return _isReport; }
            set { _isReport = value; }
        }
  
        private int _leftFightTime = default(int);
        [ProtoMember(16, IsRequired=false, Name=@"leftFightTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int leftFightTime
        {
            get { return _leftFightTime; }
            set { _leftFightTime = value; }
        }
  
        private int _isRobot = default(int);
        [ProtoMember(17, IsRequired=false, Name=@"isRobot", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int isRobot
        {
            get { return _isRobot; }
            set { _isRobot = value; }
        }
  
        private int _rank = default(int);
        [ProtoMember(18, IsRequired=false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
  
        private long _lastUpdatedTime = default(long);
        /// <summary>
        /// Tag 99 carries lastUpdatedTime here and in PlayerMatchPoolInfo. A zero value is not
        /// written, so a message read without this field shows 0.
        /// </summary>
        [ProtoMember(99, IsRequired=false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
