/*
 * Holds one online-status snapshot of a zone as a protobuf-net message. It carries a required
 * record id, the zone id, a player count, a text player list, and three bookkeeping fields at
 * numbers 189 to 191. Every member but recordId declares a default, so zero counts and an empty
 * list are left out of the bytes and restored as defaults after reading. Unknown fields read from
 * the wire are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name = @"TwebadminServeronlinestatussnapshot4Proto")]
    public partial class TwebadminServeronlinestatussnapshot4Proto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so it is written even when 0, as key 0x08 followed by 0x00.
        /// </summary>
        private int _recordId;
        private int _zoneid;
        /// <summary>
        /// Stored apart from the player list string, and nothing here keeps the two consistent. A
        /// count of 5 can travel with an empty list.
        /// </summary>
        private int _currentonlineplayercount;
        /// <summary>
        /// Starts as an empty string, which is also its declared default, so a snapshot with no
        /// listed players sends no field 4.
        /// </summary>
        private string _currentonlineplayerlist = "";
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        private global::ProtoBuf.IExtension extensionObject;
        public TwebadminServeronlinestatussnapshot4Proto() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

//////////////////cur class property////////////////////

        [ProtoMember(1, IsRequired = true, Name = @"recordId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int recordId
        {
            get { return _recordId; }
            set { _recordId = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"zoneid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int zoneid
        {
            get { return _zoneid; }
            set { _zoneid = value; }
        }
        [ProtoMember(3, IsRequired = false, Name = @"currentonlineplayercount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int currentonlineplayercount
        {
            get { return _currentonlineplayercount; }
            set { _currentonlineplayercount = value; }
        }
        [ProtoMember(4, IsRequired = false, Name = @"currentonlineplayerlist", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string currentonlineplayerlist
        {
            get { return _currentonlineplayerlist; }
            set { _currentonlineplayerlist = value; }
        }
        /// <summary>
        /// Field numbers 189 to 191 each need a two-byte key. added_time_long 0 is omitted, and any
        /// other value costs those two bytes plus its varint.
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
        [ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
    }

}
