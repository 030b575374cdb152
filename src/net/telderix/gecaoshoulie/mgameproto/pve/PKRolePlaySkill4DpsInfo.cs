/*
 * Maps one skill-cast record onto a protobuf contract that protobuf-net reads and writes, with
 * each property tied to a field number from 1 to 8. No field is required and each carries its
 * type's default, so a property left at zero is not written and an absent field reads back as
 * zero. Integer fields use ZigZag varints and float fields use fixed four-byte encoding, so both
 * sides must use the same format for each field number. Fields with unknown numbers are kept in
 * the extension object.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.pve;
namespace net.telderix.gecaoshoulie.mgameproto.pve {
    /// <summary>
    /// One skill a role played: which skill, its cooldown, the energy before, spent and after, and
    /// when (frame, logic time and server time).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PKRolePlaySkill4DpsInfo")]
    public class PKRolePlaySkill4DpsInfo : global::ProtoBuf.IExtensible
    {
        public PKRolePlaySkill4DpsInfo() {}
        
        private int _skillId = default(int);
        /// <summary>
        /// The key byte is (1 &lt;&lt; 3) | 0 = 8. ZigZag maps n to 2n for n ≥ 0 and to -2n - 1 for
        /// negatives, so skillId 3 is sent as 08 06 and -1 as 08 01, where a plain varint would
        /// spend ten bytes on -1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }
        private float _cdTotal = default(float);
        /// <summary>
        /// FixedSize gives wire type 5 and key (2 &lt;&lt; 3) | 5 = 21, followed by the four bytes
        /// of an IEEE single, so any nonzero value always costs five bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cdTotal", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float cdTotal
        {
            get { return _cdTotal; }
            set { _cdTotal = value; }
        }
        private float _crtMpValue = default(float);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"crtMpValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float crtMpValue
        {
            get { return _crtMpValue; }
            set { _crtMpValue = value; }
        }
        private int _crtMpValueCost = default(int);
        /// <summary>
        /// Unlike its float neighbours this cost is an int, so assigning a float value here needs
        /// an explicit cast, which truncates toward zero: 2.7 becomes 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"crtMpValueCost", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int crtMpValueCost
        {
            get { return _crtMpValueCost; }
            set { _crtMpValueCost = value; }
        }
        private float _crtMpValueafterPlay = default(float);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"crtMpValueafterPlay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float crtMpValueafterPlay
        {
            get { return _crtMpValueafterPlay; }
            set { _crtMpValueafterPlay = value; }
        }
        private int _playFrameIndex = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"playFrameIndex", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playFrameIndex
        {
            get { return _playFrameIndex; }
            set { _playFrameIndex = value; }
        }
        private float _playLogicTime = default(float);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"playLogicTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float playLogicTime
        {
            get { return _playLogicTime; }
            set { _playLogicTime = value; }
        }
        private long _playTimeMillis = default(long);
        /// <summary>
        /// A 64-bit ZigZag varint under key (8 &lt;&lt; 3) | 0 = 64. A positive value n travels as
        /// 2n, so it can need one byte more than a plain varint would.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"playTimeMillis", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long playTimeMillis
        {
            get { return _playTimeMillis; }
            set { _playTimeMillis = value; }
        }
        /// <summary>
        /// Created by protobuf-net only when a field with an undeclared number is read, and written
        /// out again on the next serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
