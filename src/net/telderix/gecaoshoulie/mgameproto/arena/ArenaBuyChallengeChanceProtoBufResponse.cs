/*
 * Declares a protobuf-net response with two int counters at tags 1 and 2 and an instance of the
 * field-less request type at tag 199.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.arena;
namespace net.telderix.gecaoshoulie.mgameproto.arena {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaBuyChallengeChanceProtoBufResponse")]
    public class ArenaBuyChallengeChanceProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ArenaBuyChallengeChanceProtoBufResponse() {}
        
        private int _latestChallengeChanceCount = default(int);
        /// <summary>
        /// With TwosComplement and DefaultValue(0), a count of 0 is not written, and an absent
        /// field reads back as the initializer's 0. The receiver therefore cannot tell the two
        /// cases apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"latestChallengeChanceCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int latestChallengeChanceCount
        {
            get { return _latestChallengeChanceCount; }
            set { _latestChallengeChanceCount = value; }
        }
        private int _todayBoughtChanceCount = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"todayBoughtChanceCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int todayBoughtChanceCount
        {
            get { return _todayBoughtChanceCount; }
            set { _todayBoughtChanceCount = value; }
        }
        private ArenaBuyChallengeChanceProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// ArenaBuyChallengeChanceProtoBufRequest declares no fields, so setting orgReqObj to a
        /// fresh instance still writes tag 199 with a zero-length body. Leaving it null writes
        /// nothing, and only in that case does the reader see null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArenaBuyChallengeChanceProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
