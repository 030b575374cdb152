/*
 * A protobuf-net contract with four int fields under tags 1 to 4 and two int lists under tags 5
 * and 6. Every setter stores its value as given, so nothing here keeps the experience below the
 * next-level need or the level non-negative. Any such rule has to be applied by whoever fills the
 * message. The lists are read-only fields, so each property is never null, and decoding adds to
 * the existing list.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
namespace net.telderix.gecaoshoulie.mgameproto.herogrow {
    /// <summary>
    /// The player's VIP state: level, experience, what the next level needs, and the VIP gift packs
    /// already bought or received free.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerVipInfo")]
    public class PlayerVipInfo : global::ProtoBuf.IExtensible
    {
        public PlayerVipInfo() {}
        
        /// <summary>
        /// A level of 0 matches the declared default and is not serialized, so the receiver reads 0
        /// either way.
        /// </summary>
        private int _vipLevel = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipLevel
        {
            get { return _vipLevel; }
            set { _vipLevel = value; }
        }
        private int _vipExp = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"vipExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipExp
        {
            get { return _vipExp; }
            set { _vipExp = value; }
        }
        /// <summary>
        /// The class does not derive this from vipExp or the other way round, so the sender must
        /// set both.
        /// </summary>
        private int _vipExpNextLevelNeed = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"vipExpNextLevelNeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipExpNextLevelNeed
        {
            get { return _vipExpNextLevelNeed; }
            set { _vipExpNextLevelNeed = value; }
        }
        /// <summary>
        /// Also 0 when absent. Negative values are stored as given and cost ten bytes each on the
        /// wire under TwosComplement.
        /// </summary>
        private int _vipPayNextLevelNeed = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"vipPayNextLevelNeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vipPayNextLevelNeed
        {
            get { return _vipPayNextLevelNeed; }
            set { _vipPayNextLevelNeed = value; }
        }
        /// <summary>
        /// An unpacked repeated field: each level id is written with its own tag 5, and duplicates
        /// are kept as they are.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _buyedVipGiftPackLevelIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(5, Name=@"buyedVipGiftPackLevelIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> buyedVipGiftPackLevelIds
        {
            get { return _buyedVipGiftPackLevelIds; }
        }
  
        /// <summary>
        /// Same shape as tag 5 but under tag 6. Merging into an object that already holds ids
        /// appends to them rather than replacing them, so reusing an instance needs a Clear first.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _receivededFreeGiftPackLevelIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(6, Name=@"receivededFreeGiftPackLevelIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> receivededFreeGiftPackLevelIds
        {
            get { return _receivededFreeGiftPackLevelIds; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
