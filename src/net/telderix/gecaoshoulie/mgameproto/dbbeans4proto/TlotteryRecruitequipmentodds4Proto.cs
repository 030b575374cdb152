/*
 * Describes one equipment-odds row as a protobuf-net message. The row has a required id, an item
 * box id, a name, an item id, an odds value, two repeated int lists and the same three bookkeeping
 * fields at tags 189–191. Like the recruit row, it is plain get/set or get-only list storage with
 * no logic and no call order. Fields outside the contract go to the extension object so a round
 * trip keeps them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlotteryRecruitequipmentodds4Proto")]
    public class TlotteryRecruitequipmentodds4Proto : global::ProtoBuf.IExtensible
    {
        public TlotteryRecruitequipmentodds4Proto() {}
        
        /// <summary>
        /// Being required, id is written on every serialization, even when it is 0. It is the only
        /// required field on this row.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _itemboxId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemboxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemboxId
        {
            get { return _itemboxId; }
            set { _itemboxId = value; }
        }
        /// <summary>
        /// Starts as "" to match its DefaultValue, so an unsent name reads as an empty string. An
        /// empty name is omitted when writing.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _itemId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
        /// <summary>
        /// An ordinary optional int, omitted at zero like the others. Nothing in this class checks
        /// its range or relates it to numOddsInt.
        /// </summary>
        private int _itemOdds;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"itemOdds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemOdds
        {
            get { return _itemOdds; }
            set { _itemOdds = value; }
        }
        /// <summary>
        /// numInt and numOddsInt are independent repeated fields. The class does not tie their
        /// lengths together, so any pairing between their elements is up to the code that reads
        /// them. Both append during decoding because they have no setter.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _numInt = new System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(6, Name=@"numInt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> numInt
        {
            get { return _numInt; }
        }

        private readonly System.Collections.Generic.List<int> _numOddsInt = new System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(7, Name=@"numOddsInt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> numOddsInt
        {
            get { return _numOddsInt; }
        }
        
        /// <summary>
        /// These are the same bookkeeping tags, 189–191, as on the recruit row. Each value is
        /// omitted at zero and written as a varint otherwise.
        /// </summary>
        private long _added_time_long;
        [ProtoBuf.ProtoMember(189, IsRequired = false, Name="added_time_long", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((long)0)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        
        private long _lastupdated_time_long;
        [ProtoBuf.ProtoMember(190, IsRequired = false, Name="lastupdated_time_long", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((long)0)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        
        private int _del_flag;
        [ProtoBuf.ProtoMember(191, IsRequired = false, Name="del_flag", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Created lazily to keep undeclared fields, which are then written back on the next
        /// serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
