/*
 * Holds one ranked-mode level record as a protobuf-net contract. Plain backing fields sit behind
 * get/set properties, and the three energy-ball lists and the trap-group list are exposed through
 * getter-only properties over readonly lists. id is tag 1, the level settings and lists follow at
 * tags 2 to 12, and the bookkeeping trio added_time_long, lastupdated_time_long and del_flag sits at
 * tags 189 to 191. Wire fields with no matching member are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name = @"TrankedgameRankedlevel4Proto")]
    public class TrankedgameRankedlevel4Proto : IExtensible
    {
        private int _id;

        private int _levelinfo;

        /// <summary>
        /// Readonly and set at construction, so energyballs is never null and callers fill or clear
        /// this same instance instead of replacing it; the other three list fields follow the same
        /// rule.
        /// </summary>
        private readonly List<int> _energyballs = new List<int>();

        private readonly List<int> _energyballdelays = new List<int>();

        private readonly List<int> _energyballintervals = new List<int>();

        private int _buffball;

        private float _deadline;

        private int _deadinetrap;

        private float _trapgroupdelay;

        private float _trapgroupinterval;

        private readonly List<int> _trapgroups = new List<int>();

        private float _buffballgeneffectshijian;

        private long _added_time_long;
		private long _lastupdated_time_long;

        private int _del_flag;

        /// <summary>
        /// Starts null and is created lazily by Extensible.GetExtensionObject on the first call
        /// with createIfMissing true. It holds fields read from the wire that this class has no
        /// member for, so writing the object back out keeps them.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passing the field by ref lets the helper store the newly created extension back into
            // it; with createIfMissing false and nothing stored yet, the result is null.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// IsRequired makes protobuf-net write id even when it is 0, and a message without tag 1
        /// fails to deserialize instead of reading back as 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [ProtoMember(2, IsRequired = false, Name = @"levelinfo", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int levelinfo
        {
            get
            {
                return this._levelinfo;
            }
            set
            {
                this._levelinfo = value;
            }
        }

        [ProtoMember(3, Name = @"energyballs", DataFormat = DataFormat.TwosComplement)]
        public List<int> energyballs
        {
            get
            {
                return this._energyballs;
            }
        }

        [ProtoMember(4, Name = @"energyballdelays", DataFormat = DataFormat.TwosComplement)]
        public List<int> energyballdelays
        {
            get
            {
                return this._energyballdelays;
            }
        }

        [ProtoMember(5, Name = @"energyballintervals", DataFormat = DataFormat.TwosComplement)]
        public List<int> energyballintervals
        {
            get
            {
                return this._energyballintervals;
            }
        }

        [ProtoMember(6, IsRequired = false, Name = @"buffball", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int buffball
        {
            get
            {
                return this._buffball;
            }
            set
            {
                this._buffball = value;
            }
        }

        [ProtoMember(7, IsRequired = false, Name = @"deadline", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0f)]
        public float deadline
        {
            get
            {
                return this._deadline;
            }
            set
            {
                this._deadline = value;
            }
        }

        [ProtoMember(8, IsRequired = false, Name = @"deadinetrap", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int deadinetrap
        {
            get
            {
                return this._deadinetrap;
            }
            set
            {
                this._deadinetrap = value;
            }
        }

        [ProtoMember(9, IsRequired = false, Name = @"trapgroupdelay", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0f)]
        public float trapgroupdelay
        {
            get
            {
                return this._trapgroupdelay;
            }
            set
            {
                this._trapgroupdelay = value;
            }
        }

        [ProtoMember(10, IsRequired = false, Name = @"trapgroupinterval", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0f)]
        public float trapgroupinterval
        {
            get
            {
                return this._trapgroupinterval;
            }
            set
            {
                this._trapgroupinterval = value;
            }
        }

        [ProtoMember(11, Name = @"trapgroups", DataFormat = DataFormat.TwosComplement)]
        public List<int> trapgroups
        {
            get
            {
                return this._trapgroups;
            }
        }

        [ProtoMember(12, IsRequired = false, Name = @"buffballgeneffectshijian", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0f)]
        public float buffballgeneffectshijian
        {
            get
            {
                return this._buffballgeneffectshijian;
            }
            set
            {
                this._buffballgeneffectshijian = value;
            }
        }

        /// <summary>
        /// Optional with DefaultValue(0L), so protobuf-net skips the field when it is 0 and an
        /// unset timestamp costs no bytes. Because tag 189 is above 15, its key (189 &lt;&lt; 3 =
        /// 1512 for varint wire type 0) takes two bytes instead of one.
        /// </summary>
        [ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
        public long added_time_long
        {
            get
            {
                return this._added_time_long;
            }
            set
            {
                this._added_time_long = value;
            }
        }

        [ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
        public long lastupdated_time_long
        {
            get
            {
                return this._lastupdated_time_long;
            }
            set
            {
                this._lastupdated_time_long = value;
            }
        }

        /// <summary>
        /// Same rule as the timestamps: a del_flag of 0 is not written, and a message without tag
        /// 191 reads back as 0.
        /// </summary>
        [ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        public int del_flag
        {
            get
            {
                return this._del_flag;
            }
            set
            {
                this._del_flag = value;
            }
        }
    }
}
