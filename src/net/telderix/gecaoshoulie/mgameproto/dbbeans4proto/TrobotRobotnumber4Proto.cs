/*
 * Defines protobuf-net contracts for one robot-number row, a list wrapper around such rows, and a
 * page wrapper that holds a list plus paging counters. Each class is a plain holder: every
 * property reads and writes a private backing field, and the ProtoMember attributes fix the wire
 * tag and encoding protobuf-net uses for it. Each class also implements IExtensible, so fields
 * read from the wire with tags it does not know are kept in extensionObject and can be written
 * back out. Nothing here checks values, so ranges and meaning are left to callers.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [ProtoContract(Name = @"TrobotRobotnumber4Proto")]
    [Serializable]
    public class TrobotRobotnumber4Proto : IExtensible
    {
        private int _id;
        private int _unlockLevel;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        /// <summary>
        /// Holds unknown fields met while reading. It stays null until protobuf-net asks for it
        /// with createIfMissing set.
        /// </summary>
        private IExtension extensionObject;
        public TrobotRobotnumber4Proto() {}

        /// <summary>
        /// Required tag 1 is always written, even when id is 0. TwosComplement is a plain varint,
        /// so an id of 300 costs two bytes but any negative id costs ten.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id {
            get { return _id; }
            set { _id = value;  }
        }

        [ProtoMember(2, IsRequired = false, Name = @"unlockLevel", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int unlockLevel {
            get { return _unlockLevel; }
            set { _unlockLevel = value;  }
        }

        /// <summary>
        /// Optional tags from 189 up. When the value equals the DefaultValue of 0, nothing is
        /// written and a reader leaves the field at 0. A nonzero value needs a two-byte key, since
        /// 189 × 8 = 1512 takes two varint bytes.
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
        /// protobuf-net calls this explicit implementation to reach stored unknown fields. The
        /// helper creates the store through the ref parameter only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
    
    [ProtoContract(Name = @"TrobotRobotnumber4ProtoArray")]
    [Serializable]
    public class TrobotRobotnumber4ProtoArray : IExtensible
    {
        private long _lastUpdateTime;
        private long _lastUpdatedTime;
        /// <summary>
        /// The list is readonly and created at construction, so it is never null. Callers fill it
        /// in place through the get-only property rather than replacing it.
        /// </summary>
        private readonly List<TrobotRobotnumber4Proto> _trobotRobotnumberItems = new List<TrobotRobotnumber4Proto>();
        private IExtension extensionObject;
        public TrobotRobotnumber4ProtoArray() {}

        /// <summary>
        /// Tag 1 here and tag 8 below are separate optional fields with near-identical names. Each
        /// is skipped on write while it holds 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value;  }
        }

        [ProtoMember(2, Name = @"trobotRobotnumberItems", DataFormat = DataFormat.Default)]
        public List<TrobotRobotnumber4Proto> trobotRobotnumberItems {
              get { return _trobotRobotnumberItems; }
        }
  
        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value;  }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
    
    [ProtoContract(Name = @"TrobotRobotnumber4ProtoDataPage")]
    [Serializable]
    public class TrobotRobotnumber4ProtoDataPage : IExtensible
    {
        /// <summary>
        /// This starts null, and nothing in this class creates it, so readers must check it before
        /// use.
        /// </summary>
        private TrobotRobotnumber4ProtoArray _trobotRobotnumberArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private IExtension extensionObject;
        public TrobotRobotnumber4ProtoDataPage() {}

        [ProtoMember(1, IsRequired = false, Name = @"trobotRobotnumberArray", DataFormat = DataFormat.Default)]
        public TrobotRobotnumber4ProtoArray trobotRobotnumberArray {
            get { return _trobotRobotnumberArray; }
            set { _trobotRobotnumberArray = value;  }
        }

        /// <summary>
        /// Tags 2 to 4 are required, so all three paging counters are always written, zeros
        /// included. The class does not check them against each other or against the list size.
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
