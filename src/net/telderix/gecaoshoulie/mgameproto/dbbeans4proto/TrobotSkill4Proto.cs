/*
 * Defines protobuf-net contracts for a robot skill row, a list wrapper of such rows, and a page
 * wrapper with paging counters, in the same shape as the robot-number contracts. The skill row
 * holds a skill id and six numbered tiers, plus two long timestamps and a delete flag. Each tier
 * is a triple of level, star and later-id integers, each in its own backing field. All properties
 * are plain pass-through accessors with no checks, so a tier left unset reads as 0. Each class
 * keeps unknown wire fields through IExtensible, so they survive a read-and-write cycle.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [ProtoContract(Name = @"TrobotSkill4Proto")]
    [Serializable]
    public class TrobotSkill4Proto : IExtensible
    {
        private int _skillId;
        /// <summary>
        /// Tier fields come in groups of three that share a numeric suffix from 1 to 6. There is no
        /// array, so code that walks the tiers must name each property in turn.
        /// </summary>
        private int _levelReq1;
        private int _starReq1;
        private int _laterId1;
        private int _levelReq2;
        private int _starReq2;
        private int _laterId2;
        private int _levelReq3;
        private int _starReq3;
        private int _laterId3;
        private int _levelReq4;
        private int _starReq4;
        private int _laterId4;
        private int _levelReq5;
        private int _starReq5;
        private int _laterId5;
        private int _levelReq6;
        private int _starReq6;
        private int _laterId6;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        private IExtension extensionObject;
        public TrobotSkill4Proto() {}

        /// <summary>
        /// Required tag 1 is written even when skillId is 0. As a plain varint, a negative id would
        /// take ten bytes on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"skillId", DataFormat = DataFormat.TwosComplement)]
        public int skillId {
            get { return _skillId; }
            set { _skillId = value;  }
        }

        /// <summary>
        /// Each tier property has a DefaultValue of 0. A freshly built row therefore has
        /// all eighteen tier values at 0 until they are set one by one.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"levelReq1", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelReq1 {
            get { return _levelReq1; }
            set { _levelReq1 = value;  }
        }

        [ProtoMember(3, IsRequired = false, Name = @"starReq1", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starReq1 {
            get { return _starReq1; }
            set { _starReq1 = value;  }
        }

        [ProtoMember(4, IsRequired = false, Name = @"laterId1", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int laterId1 {
            get { return _laterId1; }
            set { _laterId1 = value;  }
        }

        /// <summary>
        /// The second tier repeats the first tier's pattern field for field. Keep the level, star
        /// and later-id order the same in every group so code that pairs them by suffix stays
        /// consistent.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"levelReq2", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelReq2 {
            get { return _levelReq2; }
            set { _levelReq2 = value;  }
        }

        [ProtoMember(6, IsRequired = false, Name = @"starReq2", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starReq2 {
            get { return _starReq2; }
            set { _starReq2 = value;  }
        }

        [ProtoMember(7, IsRequired = false, Name = @"laterId2", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int laterId2 {
            get { return _laterId2; }
            set { _laterId2 = value;  }
        }

        [ProtoMember(8, IsRequired = false, Name = @"levelReq3", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelReq3 {
            get { return _levelReq3; }
            set { _levelReq3 = value;  }
        }

        [ProtoMember(9, IsRequired = false, Name = @"starReq3", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starReq3 {
            get { return _starReq3; }
            set { _starReq3 = value;  }
        }

        [ProtoMember(10, IsRequired = false, Name = @"laterId3", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int laterId3 {
            get { return _laterId3; }
            set { _laterId3 = value;  }
        }

        [ProtoMember(11, IsRequired = false, Name = @"levelReq4", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelReq4 {
            get { return _levelReq4; }
            set { _levelReq4 = value;  }
        }

        [ProtoMember(12, IsRequired = false, Name = @"starReq4", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starReq4 {
            get { return _starReq4; }
            set { _starReq4 = value;  }
        }

        [ProtoMember(13, IsRequired = false, Name = @"laterId4", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int laterId4 {
            get { return _laterId4; }
            set { _laterId4 = value;  }
        }

        [ProtoMember(14, IsRequired = false, Name = @"levelReq5", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelReq5 {
            get { return _levelReq5; }
            set { _levelReq5 = value;  }
        }

        [ProtoMember(15, IsRequired = false, Name = @"starReq5", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starReq5 {
            get { return _starReq5; }
            set { _starReq5 = value;  }
        }

        [ProtoMember(16, IsRequired = false, Name = @"laterId5", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int laterId5 {
            get { return _laterId5; }
            set { _laterId5 = value;  }
        }

        /// <summary>
        /// This is the last tier, and there is no seventh group. Another tier would need three more
        /// fields and properties in this same pattern.
        /// </summary>
        [ProtoMember(17, IsRequired = false, Name = @"levelReq6", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelReq6 {
            get { return _levelReq6; }
            set { _levelReq6 = value;  }
        }

        [ProtoMember(18, IsRequired = false, Name = @"starReq6", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int starReq6 {
            get { return _starReq6; }
            set { _starReq6 = value;  }
        }

        [ProtoMember(19, IsRequired = false, Name = @"laterId6", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int laterId6 {
            get { return _laterId6; }
            set { _laterId6 = value;  }
        }

        /// <summary>
        /// These are the same optional tags 189 to 191 as on the robot-number row. Each is omitted
        /// on write when 0. A set value costs a two-byte key plus its varint, so del_flag = 1 takes
        /// three bytes.
        /// </summary>
        [ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long {
            get { return _added_time_long; }
            set { _added_time_long = value;  }
        }

        [ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value;  }
        }

        [ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag {
            get { return _del_flag; }
            set { _del_flag = value;  }
        }

        /// <summary>
        /// protobuf-net reaches the unknown-field store through this explicit implementation. With
        /// createIfMissing false and nothing stored, it returns null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
    
    [ProtoContract(Name = @"TrobotSkill4ProtoArray")]
    [Serializable]
    public class TrobotSkill4ProtoArray : IExtensible
    {
        private long _lastUpdateTime;
        private long _lastUpdatedTime;
        /// <summary>
        /// The list is readonly and created with the object, so it is never null. It is filled in
        /// place through the get-only property.
        /// </summary>
        private readonly List<TrobotSkill4Proto> _trobotSkillItems = new List<TrobotSkill4Proto>();
        private IExtension extensionObject;
        public TrobotSkill4ProtoArray() {}

        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value;  }
        }

        [ProtoMember(2, Name = @"trobotSkillItems", DataFormat = DataFormat.Default)]
        public List<TrobotSkill4Proto> trobotSkillItems {
              get { return _trobotSkillItems; }
        }
  
        /// <summary>
        /// Attribute order does not matter here. Putting DefaultValue and ProtoMember on separate
        /// lines acts the same as the combined form on tag 1, so a 0 value is skipped on write.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value;  }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
    
    [ProtoContract(Name = @"TrobotSkill4ProtoDataPage")]
    [Serializable]
    public class TrobotSkill4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// This stays null until assigned, and the page class neither creates nor checks it.
        /// </summary>
        private TrobotSkill4ProtoArray _trobotSkillArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private IExtension extensionObject;
        public TrobotSkill4ProtoDataPage() {}

        [ProtoMember(1, IsRequired = false, Name = @"trobotSkillArray", DataFormat = DataFormat.Default)]
        public TrobotSkill4ProtoArray trobotSkillArray {
            get { return _trobotSkillArray; }
            set { _trobotSkillArray = value;  }
        }

        /// <summary>
        /// Tags 2 to 4 are required and always written, zeros included. For example, pageNo 0 still
        /// costs two bytes: a one-byte key (4 × 8 = 32) and a one-byte zero. No relation between
        /// totalCount, pageSize and pageNo is enforced.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = DataFormat.TwosComplement)]
        public int totalCount {
            get { return _totalCount; }
            set { _totalCount = value;  }
        }

        [ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = DataFormat.TwosComplement)]
        public int pageSize {
            get { return _pageSize; }
            set { _pageSize = value;  }
        }

        [ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = DataFormat.TwosComplement)]
        public int pageNo {
            get { return _pageNo; }
            set { _pageNo = value;  }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
    
}
