/*
 * Declares a protobuf-net message of six optional members with tags 1 to 6: an ArenaUserInfo
 * sub-message, four ints and a long. Every scalar is a varint that is left out when it is 0, so a
 * reader cannot tell an explicit 0 from an absent field. Any code that reads fightType or
 * fightResult must treat 0 as the value of a field that was not sent.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.arena;
namespace net.telderix.gecaoshoulie.mgameproto.arena {
    /// <summary>
    /// One entry of the arena fight record list: the other fighter, whether this side attacked
    /// (fightType 1) or defended, whether it won (fightResult 1), the ranking change, the revenge
    /// state and when the battle took place.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FightInfoItem")]
    public class FightInfoItem : global::ProtoBuf.IExtensible
    {
        public FightInfoItem() {}
        
        private ArenaUserInfo _fighterInfo = null;
        /// <summary>
        /// The value is a sub-message under key 0A, and null writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fighterInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArenaUserInfo fighterInfo
        {
            get { return _fighterInfo; }
            set { _fighterInfo = value; }
        }
        private int _fightType = default(int);
        /// <summary>
        /// The key is 10. Any value other than the documented 1 is still written and read
        /// unchanged, because nothing here checks the range.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fightType
        {
            get { return _fightType; }
            set { _fightType = value; }
        }
        private int _fightResult = default(int);
        /// <summary>
        /// The key is 18. The value 0 is left out of the output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fightResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fightResult
        {
            get { return _fightResult; }
            set { _fightResult = value; }
        }
        private int _rankingNum = default(int);
        /// <summary>
        /// The key is 20. A negative change such as -3 is valid but takes ten bytes as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rankingNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankingNum
        {
            get { return _rankingNum; }
            set { _rankingNum = value; }
        }
        private int _revengeType = default(int);
        /// <summary>
        /// The key is 28. The value is stored as given, with no check on its range.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"revengeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int revengeType
        {
            get { return _revengeType; }
            set { _revengeType = value; }
        }
        private long _battleTimeStamp = default(long);
        /// <summary>
        /// The key is 30. A long is kept so that values beyond the int range survive, and 0 is left
        /// out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"battleTimeStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long battleTimeStamp
        {
            get { return _battleTimeStamp; }
            set { _battleTimeStamp = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
