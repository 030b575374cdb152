/*
 * Holds the energy cube state as a protobuf contract of three varint fields: points at 1, the last
 * counting time as a long at 2, and the bought count at 3. Each is skipped when zero and reads
 * back as zero when absent, so a fresh object and an all-zero one both encode to zero bytes.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
    /// <summary>
    /// The energy cube: its points, when they were last counted and how many cubes were bought.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnergyCubeInfo")]
    public class EnergyCubeInfo : global::ProtoBuf.IExtensible
    {
        public EnergyCubeInfo() {}
        
        private int _energyCubePoint = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"energyCubePoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int energyCubePoint
        {
            get { return _energyCubePoint; }
            set { _energyCubePoint = value; }
        }
        private long _lastEnergyCubePointCalcTimeLong = default(long);
        /// <summary>
        /// Only the long is stored; the class does no conversion, so its unit is set by the code
        /// that fills it. Its key byte is 16, and a negative value takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastEnergyCubePointCalcTimeLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastEnergyCubePointCalcTimeLong
        {
            get { return _lastEnergyCubePointCalcTimeLong; }
            set { _lastEnergyCubePointCalcTimeLong = value; }
        }
        private int _buyCubeCount = default(int);
        /// <summary>
        /// The key byte is 24 ((3 &lt;&lt; 3) | 0), so a count of 1 is sent as 18 01 and 0 is
        /// omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buyCubeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buyCubeCount
        {
            get { return _buyCubeCount; }
            set { _buyCubeCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
