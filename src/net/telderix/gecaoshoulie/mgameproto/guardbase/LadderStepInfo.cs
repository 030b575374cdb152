/*
 * Holds the state of one ladder step as the bastion fight reply returns it: step id and type, star
 * figures, unit ids, bought buff ids, buffs on offer, and attribute records. Its five lists are
 * readonly and created up front, so they are never null, and its four ints start at 0. Nothing
 * here checks ranges or links the fields to each other.
 */
#pragma warning disable CS1591, CS0612, NV1010, NV1011
namespace net.telderix.gecaoshoulie.mgameproto.guardbase
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LadderStepInfo")]
    public partial class LadderStepInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Plain int lists keep insertion order and duplicates; an empty list is the default, not
        /// null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _pkSuccSeqs = new global::System.Collections.Generic.List<int>();
        private int _ladderStepId = default(int);
        private int _pkStar = default(int);
        private int _stepType = default(int);
        private readonly global::System.Collections.Generic.List<int> _tempBuffBuy = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _mechaIds4AttackBattleArray = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Holds BuffItem entries; only the list itself is sure to be non-null, and an entry can be
        /// null if a caller adds null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.guardbase.BuffItem> _randomBuffCanBuy = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.guardbase.BuffItem>();
        /// <summary>
        /// starCount and starLeaving are separate values; nothing in this class keeps them
        /// consistent with pkStar or with each other.
        /// </summary>
        private int _starCount = default(int);
        private int _starLeaving = default(int);
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> _buffAttrInfos = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ladderStepId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ladderStepId
        {
            get { return _ladderStepId; }
            set { _ladderStepId = value; }
        }
        /// <summary>
        /// Getter-only: to replace the contents, call Clear and then Add, since the list reference
        /// cannot change.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"pkSuccSeqs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> pkSuccSeqs
        {
            get { return _pkSuccSeqs; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pkStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pkStar
        {
            get { return _pkStar; }
            set { _pkStar = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stepType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stepType
        {
            get { return _stepType; }
            set { _stepType = value; }
        }
        [global::ProtoBuf.ProtoMember(5, Name=@"tempBuffBuy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> tempBuffBuy
        {
            get { return _tempBuffBuy; }
        }

        /// <summary>
        /// Same readonly int-list pattern as pkSuccSeqs, with ids kept in the order given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"mechaIds4AttackBattleArray", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaIds4AttackBattleArray
        {
            get { return _mechaIds4AttackBattleArray; }
        }

        [global::ProtoBuf.ProtoMember(7, Name=@"randomBuffCanBuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.guardbase.BuffItem> randomBuffCanBuy
        {
            get { return _randomBuffCanBuy; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"starCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starCount
        {
            get { return _starCount; }
            set { _starCount = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"starLeaving", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starLeaving
        {
            get { return _starLeaving; }
            set { _starLeaving = value; }
        }
        /// <summary>
        /// Holds MechaAttributeInfo records; an empty list means none were supplied.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name=@"buffAttrInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> buffAttrInfos
        {
            get { return _buffAttrInfos; }
        }
        /// <summary>
        /// Returns the unknown-field store; callers pass false to read it without allocating.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, NV1010, NV1011
