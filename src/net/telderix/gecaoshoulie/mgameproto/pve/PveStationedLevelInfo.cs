/*
 * Describes one stationed level as a protobuf contract with fields 1 to 6, all encoded as plain
 * (TwosComplement) varints, so a negative id or time costs ten bytes on the wire while small
 * positives take one or two. Scalars at zero are skipped on write and read back as zero. The mecha
 * id list has no setter, so protobuf-net fills it by adding to the list the object was created
 * with.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.pve;
namespace net.telderix.gecaoshoulie.mgameproto.pve {
    /// <summary>
    /// A level the player has stationed mechas on: which mechas, when the station started and
    /// finishes, when rewards were last counted, and the combat-power bonus in parts per 10000.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PveStationedLevelInfo")]
    public class PveStationedLevelInfo : global::ProtoBuf.IExtensible
    {
        public PveStationedLevelInfo() {}
        
        private int _levelId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelId
        {
            get { return _levelId; }
            set { _levelId = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _mechaIds = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Written unpacked: each id gets its own key byte (2 &lt;&lt; 3) | 0 = 16 plus its varint,
        /// so [5, 7] becomes 10 05 10 07 and an empty list writes nothing. Order and duplicates are
        /// kept, and reading into an object whose list already has items appends to them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"mechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaIds
        {
            get { return _mechaIds; }
        }
  
        private long _stationedStartTime = default(long);
        /// <summary>
        /// A start time of 0 is not written, so a reader cannot tell it from an absent field; the
        /// same holds for the other two long times.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stationedStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long stationedStartTime
        {
            get { return _stationedStartTime; }
            set { _stationedStartTime = value; }
        }
        private long _stationFinishTime = default(long);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stationFinishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long stationFinishTime
        {
            get { return _stationFinishTime; }
            set { _stationFinishTime = value; }
        }
        private long _lastCalcTime = default(long);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lastCalcTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastCalcTime
        {
            get { return _lastCalcTime; }
            set { _lastCalcTime = value; }
        }
        private long _fightValueWanfenbi = default(long);
        /// <summary>
        /// Tag 6 gives key byte 48. A value of 1500 follows as the varint bytes DC 0B, and any
        /// negative value as ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fightValueWanfenbi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long fightValueWanfenbi
        {
            get { return _fightValueWanfenbi; }
            set { _fightValueWanfenbi = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
