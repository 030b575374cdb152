/*
 * Carries one guild health-degree level: its id and level number, a lower and upper health value,
 * a text explanation, per-event and capped values for chat, activity and ranks, plus two
 * timestamps and a flag. Only healthDegreeId is required. Every other member is optional with a
 * default, so protobuf-net leaves out zeros and empty text when writing, and those members keep
 * their initial values when a message omits them. The class only stores values and applies no
 * rules between them.
 */
#pragma warning disable CS1591, CS0612, NV0002, NV0003
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TlegionHealthdegree4Proto")]
    public class TlegionHealthdegree4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 and the only required member, so it is written even when it is 0.
        /// </summary>
        private int _healthDegreeId;
        private int _healthDegreeLevel;
        /// <summary>
        /// Nothing in this class checks that the lower limit stays at or below the upper limit.
        /// </summary>
        private int _needHealthLowerLimit;
        private int _needHealthUpperLimit;
        /// <summary>
        /// Starts as an empty string rather than null, so a message without tag 5 still yields an
        /// empty explanation; an empty value also matches the declared default and is not written.
        /// </summary>
        private string _healthDegreeExplain = "";
        /// <summary>
        /// Each single-value and upper-limit pair below is stored on its own; no code here caps the
        /// single value by its limit or sums anything.
        /// </summary>
        private int _chatSingleHealth;
        private int _chatUpperLimit;
        private int _activitySingleHealth;
        private int _activityUpperLimit;
        private int _ranksSingleHealth;
        private int _ranksUpperLimit;
        /// <summary>
        /// Both timestamps are plain longs whose unit and epoch this class does not fix; 0 counts
        /// as unset and is not written.
        /// </summary>
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        private global::ProtoBuf.IExtension extensionObject;
        public TlegionHealthdegree4Proto() {}

        /// <summary>
        /// Gives protobuf-net a place to keep fields it cannot map to a member, so they survive a
        /// read-then-write round trip.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

         /// <summary>
         /// Every int member uses TwosComplement, a plain varint, so a negative value such as -1
         /// costs ten bytes on the wire while small positive values take one or two.
         /// </summary>
         [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"healthDegreeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
         public int healthDegreeId
         {
             get { return _healthDegreeId; }
             set { _healthDegreeId = value; }
         }
         [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"healthDegreeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
         public int healthDegreeLevel
         {
             get { return _healthDegreeLevel; }
             set { _healthDegreeLevel = value; }
         }
         [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"needHealthLowerLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
         public int needHealthLowerLimit
         {
             get { return _needHealthLowerLimit; }
             set { _needHealthLowerLimit = value; }
         }
         [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"needHealthUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
         public int needHealthUpperLimit
         {
             get { return _needHealthUpperLimit; }
             set { _needHealthUpperLimit = value; }
         }
         [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"healthDegreeExplain", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
         public string healthDegreeExplain
         {
             get { return _healthDegreeExplain; }
             set { _healthDegreeExplain = value; }
         }
         [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"chatSingleHealth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
         public int chatSingleHealth
         {
             get { return _chatSingleHealth; }
             set { _chatSingleHealth = value; }
         }
         [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"chatUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
         public int chatUpperLimit
         {
             get { return _chatUpperLimit; }
             set { _chatUpperLimit = value; }
         }
         [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"activitySingleHealth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
         public int activitySingleHealth
         {
             get { return _activitySingleHealth; }
             set { _activitySingleHealth = value; }
         }
         [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"activityUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
         public int activityUpperLimit
         {
             get { return _activityUpperLimit; }
             set { _activityUpperLimit = value; }
         }
         [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"ranksSingleHealth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
         public int ranksSingleHealth
         {
             get { return _ranksSingleHealth; }
             set { _ranksSingleHealth = value; }
         }
         [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"ranksUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
         public int ranksUpperLimit
         {
             get { return _ranksUpperLimit; }
             set { _ranksUpperLimit = value; }
         }
         /// <summary>
         /// Tags above 15 need a two-byte key: tag 189 with varint wire type gives key 189 × 8 =
         /// 1512, which fits in two varint bytes.
         /// </summary>
         [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
         public long added_time_long
         {
             get { return _added_time_long; }
             set { _added_time_long = value; }
         }
         [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
         public long lastupdated_time_long
         {
             get { return _lastupdated_time_long; }
             set { _lastupdated_time_long = value; }
         }
         /// <summary>
         /// An int rather than a bool; any value other than 0 is written and 0 is left out.
         /// </summary>
         [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
         public int del_flag
         {
             get { return _del_flag; }
             set { _del_flag = value; }
         }
    }
}
