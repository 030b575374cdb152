/*
 * Protocol-buffer message of thirteen counters under tags 1 to 13. Four floats are written as
 * fixed four-byte values, and one int and eight longs as zigzag varints. Every member is optional
 * with a zero default, so only non-zero counters take space on the wire; unknown tags are kept in
 * the extension object.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.pve;
namespace net.telderix.gecaoshoulie.mgameproto.pve {
    /// <summary>
    /// Damage counters of one role in one direction (dealt or taken), copied from DamageMeters.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PKRoleDamageMeters4DpsInfo")]
    public class PKRoleDamageMeters4DpsInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Creates an all-zero meter; the deserializer calls it before applying whatever fields are
        /// present.
        /// </summary>
        public PKRoleDamageMeters4DpsInfo() {}
        
        /// <summary>
        /// The first three members are fixed32 floats, so even a large accumulated value takes
        /// exactly four bytes. Precision drops as the value grows: above 16777216 a float can no
        /// longer hold every whole number.
        /// </summary>
        private float _totalVsTime = default(float);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"totalVsTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float totalVsTime
        {
            get { return _totalVsTime; }
            set { _totalVsTime = value; }
        }
        private float _damageTimeRecord = default(float);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"damageTimeRecord", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float damageTimeRecord
        {
            get { return _damageTimeRecord; }
            set { _damageTimeRecord = value; }
        }
        private float _hurtedTimeRecord = default(float);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hurtedTimeRecord", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float hurtedTimeRecord
        {
            get { return _hurtedTimeRecord; }
            set { _hurtedTimeRecord = value; }
        }
        /// <summary>
        /// Stored as a 32-bit int, unlike the eight long counters after it. A count above
        /// 2147483647 cannot fit here, and a long assigned to it needs an explicit cast.
        /// </summary>
        private int _critDamagedTimes = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"critDamagedTimes", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int critDamagedTimes
        {
            get { return _critDamagedTimes; }
            set { _critDamagedTimes = value; }
        }
        /// <summary>
        /// The four Times counters take tags 5 to 8 and the four Values counters take tags 9 to 12,
        /// in the same Wushang, Fashang, Wuzhi, Fazhi order. So the counter at tag n and the one at
        /// tag n + 4 share a name suffix.
        /// </summary>
        private long _damagedWushangTimes = default(long);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"damagedWushangTimes", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long damagedWushangTimes
        {
            get { return _damagedWushangTimes; }
            set { _damagedWushangTimes = value; }
        }
        private long _damagedFashangTimes = default(long);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"damagedFashangTimes", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long damagedFashangTimes
        {
            get { return _damagedFashangTimes; }
            set { _damagedFashangTimes = value; }
        }
        private long _damagedWuzhiTimes = default(long);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"damagedWuzhiTimes", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long damagedWuzhiTimes
        {
            get { return _damagedWuzhiTimes; }
            set { _damagedWuzhiTimes = value; }
        }
        private long _damagedFazhiTimes = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"damagedFazhiTimes", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long damagedFazhiTimes
        {
            get { return _damagedFazhiTimes; }
            set { _damagedFazhiTimes = value; }
        }
        /// <summary>
        /// Zigzag keeps negative totals short but makes positive ones one bit wider: 63 becomes 126
        /// and fits in one byte, while 64 becomes 128 and needs two.
        /// </summary>
        private long _damagedWushangValues = default(long);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"damagedWushangValues", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long damagedWushangValues
        {
            get { return _damagedWushangValues; }
            set { _damagedWushangValues = value; }
        }
        private long _damagedFashangValues = default(long);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"damagedFashangValues", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long damagedFashangValues
        {
            get { return _damagedFashangValues; }
            set { _damagedFashangValues = value; }
        }
        private long _damagedWuzhiValues = default(long);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"damagedWuzhiValues", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long damagedWuzhiValues
        {
            get { return _damagedWuzhiValues; }
            set { _damagedWuzhiValues = value; }
        }
        private long _damagedFazhiValues = default(long);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"damagedFazhiValues", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long damagedFazhiValues
        {
            get { return _damagedFazhiValues; }
            set { _damagedFazhiValues = value; }
        }
        /// <summary>
        /// The last tag, 13, is another fixed32 float. It is a field of its own and is not
        /// recomputed from the counters anywhere in this class.
        /// </summary>
        private float _crtDps = default(float);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"crtDps", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float crtDps
        {
            get { return _crtDps; }
            set { _crtDps = value; }
        }
        /// <summary>
        /// Keeps fields with tags above 13 or otherwise unknown, so a message from a sender with
        /// more counters keeps them when re-serialized.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
