/*
 * Protocol-buffer message gathering one role's statistics. It holds a zigzag-encoded id, hit
 * points and death frame, and two nested damage-meter messages of the same type for the two
 * directions. It also holds the base and current property messages and a repeated list of skill
 * records. Nested members start null and stay null when not sent, so readers must check them
 * before use.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.pve;
namespace net.telderix.gecaoshoulie.mgameproto.pve {
    /// <summary>
    /// Damage statistics of one role: hit points at start and end, the frame it died in, damage
    /// dealt and taken, its base and current combat properties and the skills it played.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PKRole4DpsInfo")]
    public class PKRole4DpsInfo : global::ProtoBuf.IExtensible
    {
        public PKRole4DpsInfo() {}
        
        private int _roleId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
        /// <summary>
        /// Hit points are 64-bit; zigzag keeps a negative value short, for example -3 is written as
        /// 5 in one byte.
        /// </summary>
        private long _startHp = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"startHp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long startHp
        {
            get { return _startHp; }
            set { _startHp = value; }
        }
        private long _endHp = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endHp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long endHp
        {
            get { return _endHp; }
            set { _endHp = value; }
        }
        /// <summary>
        /// A frame index of 0 equals the DefaultValue, so it is not written, and on read it looks
        /// the same as a role for which no value was sent.
        /// </summary>
        private int _deadFrameIndex = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"deadFrameIndex", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int deadFrameIndex
        {
            get { return _deadFrameIndex; }
            set { _deadFrameIndex = value; }
        }
        /// <summary>
        /// Defaults to null. The nested message is written only when it is set, and a reader that
        /// finds no field 5 leaves this null rather than creating an empty instance.
        /// </summary>
        private PKRoleDamageMeters4DpsInfo _damageMeters = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"damageMeters", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PKRoleDamageMeters4DpsInfo damageMeters
        {
            get { return _damageMeters; }
            set { _damageMeters = value; }
        }
        /// <summary>
        /// Same message type as damageMeters, but under tag 6; swapping the two tags would exchange
        /// the directions of all recorded data.
        /// </summary>
        private PKRoleDamageMeters4DpsInfo _hurtedMeters = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hurtedMeters", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PKRoleDamageMeters4DpsInfo hurtedMeters
        {
            get { return _hurtedMeters; }
            set { _hurtedMeters = value; }
        }
        /// <summary>
        /// Tags 7 and 8 hold two different message types, base and current properties, whose float
        /// fields are numbered differently, so each must be read through its own type.
        /// </summary>
        private DamageBasePerproty4DpsInfo _damageBaseProperty = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"damageBaseProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DamageBasePerproty4DpsInfo damageBaseProperty
        {
            get { return _damageBaseProperty; }
            set { _damageBaseProperty = value; }
        }
        private DamagePerproty4DpsInfo _damageProperty = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"damageProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DamagePerproty4DpsInfo damageProperty
        {
            get { return _damageProperty; }
            set { _damageProperty = value; }
        }
        /// <summary>
        /// Repeated nested messages under tag 9. Each element is written length-prefixed, and
        /// deserializing into an existing role adds to the skills already in the list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PKRolePlaySkill4DpsInfo> _playedSkills = new global::System.Collections.Generic.List<PKRolePlaySkill4DpsInfo>();
        [global::ProtoBuf.ProtoMember(9, Name=@"playedSkills", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PKRolePlaySkill4DpsInfo> playedSkills
        {
            get { return _playedSkills; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
