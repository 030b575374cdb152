/*
 * A protobuf-net contract for one skill, with three int fields under tags 1 to 3. Each field is a
 * plain get and set with no checks, so any value, negative ones included, is stored as given.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
namespace net.telderix.gecaoshoulie.mgameproto.herogrow {
    /// <summary>
    /// One skill of a mecha: its slot, skill id and level.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MechaSkillInfo")]
    public class MechaSkillInfo : global::ProtoBuf.IExtensible
    {
        public MechaSkillInfo() {}
        
        /// <summary>
        /// TwosComplement writes ints as plain varints, so a negative value takes ten bytes on the
        /// wire, while a small positive one takes one.
        /// </summary>
        private int _skillSeq = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"skillSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillSeq
        {
            get { return _skillSeq; }
            set { _skillSeq = value; }
        }
        private int _skillId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }
        /// <summary>
        /// Like the two fields above, a level of 0 equals the default and is left off the wire, so
        /// a reader cannot tell level 0 from a level that was never sent.
        /// </summary>
        private int _skillLevel = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skillLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skillLevel
        {
            get { return _skillLevel; }
            set { _skillLevel = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
