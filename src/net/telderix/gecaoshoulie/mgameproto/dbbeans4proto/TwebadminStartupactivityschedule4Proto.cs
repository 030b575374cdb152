/*
 * Describes one scheduled startup activity as a protobuf-net message. It holds a required sequence
 * number, a zone, display texts, a hot value, two free-form configuration strings, start and end
 * times, and three bookkeeping fields at numbers 189 to 191. Only activitySeq is required. Every
 * other member declares its type's default, so zeros and empty strings are left out of the
 * encoding and come back as those defaults after reading. String fields start as empty strings, so
 * a freshly built record never returns null from them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name = @"TwebadminStartupactivityschedule4Proto")]
    public partial class TwebadminStartupactivityschedule4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so it is always written. Even a value of 0 costs two bytes: key 0x08, then
        /// 0x00.
        /// </summary>
        private int _activitySeq;
        /// <summary>
        /// TwosComplement writes ints as plain varints. A negative zone such as -1 is sign-extended
        /// and takes ten bytes, while values 1 to 127 take one byte.
        /// </summary>
        private int _zoneId;
        private string _activityIcon = "";
        private string _activityTitle = "";
        private string _activityDesc = "";
        private int _hot;
        /// <summary>
        /// Held as opaque text. Nothing in this class parses or checks it, and the same holds for
        /// activityConfig below.
        /// </summary>
        private string _activityTimeConfig = "";
        private string _activityConfig = "";
        private long _startTime;
        private long _endTime;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        private global::ProtoBuf.IExtension extensionObject;
        public TwebadminStartupactivityschedule4Proto() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

//////////////////cur class property////////////////////

        [ProtoMember(1, IsRequired = true, Name = @"activitySeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int activitySeq
        {
            get { return _activitySeq; }
            set { _activitySeq = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int zoneId
        {
            get { return _zoneId; }
            set { _zoneId = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"activityIcon", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string activityIcon
        {
            get { return _activityIcon; }
            set { _activityIcon = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"activityTitle", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string activityTitle
        {
            get { return _activityTitle; }
            set { _activityTitle = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"activityDesc", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string activityDesc
            {
            get { return _activityDesc; }
            set { _activityDesc = value; }
            }
        /// <summary>
        /// Field number 6 is not used by this contract, so numbering jumps from 5 to 7 here. Peers
        /// match members by these numbers, not by position.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"hot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int hot
            {
            get { return _hot; }
            set { _hot = value; }
            }
        [ProtoMember(8, IsRequired = false, Name = @"activityTimeConfig", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string activityTimeConfig
        {
            get { return _activityTimeConfig; }
            set { _activityTimeConfig = value; }
        }
        [ProtoMember(9, IsRequired = false, Name = @"activityConfig", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string activityConfig
        {
            get { return _activityConfig; }
            set { _activityConfig = value; }
        }
        /// <summary>
        /// Start and end are stored independently, and this class compares them nowhere. A zero in
        /// either is omitted and reads back as zero.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        [ProtoMember(11, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        /// <summary>
        /// Field numbers from 16 upward need a two-byte key. Field 189 with wire type 0 gives key
        /// 1512, which is written as the varint bytes 0xE8 0x0B.
        /// </summary>
        [ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }
        [ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }
        /// <summary>
        /// Zero is the declared default, so a record with del_flag 0 carries no field 191 at all.
        /// </summary>
        [ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
    }

}
