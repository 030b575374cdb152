/*
 * Returns a start time under tag 1 and an end time under tag 2, both longs, plus the empty request
 * type under tag 199. The same two times, under tags 2 and 3, also appear in the latest-question
 * response.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.armyroast;
namespace net.telderix.gecaoshoulie.mgameproto.armyroast {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyRoastGetAnswerActivityTimesProtoBufResponse")]
    public class ArmyRoastGetAnswerActivityTimesProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ArmyRoastGetAnswerActivityTimesProtoBufResponse() {}
        
        /// <summary>
        /// A 0 is not written and reads back as 0, the same as unset. Negative values take ten
        /// bytes as varints.
        /// </summary>
        private long _startTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        /// <summary>
        /// Nothing here requires endTime to be later than startTime, so a reader must not assume
        /// the pair forms a valid span.
        /// </summary>
        private long _endTime = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        /// <summary>
        /// Its type has no declared fields, so when non-null it writes as an empty nested message.
        /// </summary>
        private ArmyRoastGetAnswerActivityTimesProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArmyRoastGetAnswerActivityTimesProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        /// <summary>
        /// Holds undeclared tags for later writes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
