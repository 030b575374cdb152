/*
 * Describes one mounted crystal as three optional int members on tags 1 to 3; MechaInfo holds a
 * list of them in mountedCrystals. Each member is a plain varint left off the wire when it is 0. A
 * crystal at enchant level 0 with no experience left therefore writes only its id.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
namespace net.telderix.gecaoshoulie.mgameproto.herogrow {
    /// <summary>
    /// A crystal mounted on a mecha, with its enchant level and the experience left toward the next one.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MechaCrystalEnchantInfo")]
    public class MechaCrystalEnchantInfo : global::ProtoBuf.IExtensible
    {
        public MechaCrystalEnchantInfo() {}
        
        private int _mountedCrystalId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mountedCrystalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mountedCrystalId
        {
            get { return _mountedCrystalId; }
            set { _mountedCrystalId = value; }
        }
        private int _enchantLevel = default(int);
        /// <summary>
        /// enchantLevel and enchantLeftExp are independent ints. Nothing here keeps the leftover
        /// experience in step with the level.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"enchantLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enchantLevel
        {
            get { return _enchantLevel; }
            set { _enchantLevel = value; }
        }
        private int _enchantLeftExp = default(int);
        /// <summary>
        /// An enchantLeftExp of 200 is written as the key byte plus a two-byte varint (200 is at
        /// least 128), three bytes in all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enchantLeftExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enchantLeftExp
        {
            get { return _enchantLeftExp; }
            set { _enchantLeftExp = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
