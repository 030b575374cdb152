/*
 * Defines one protobuf-net message contract for a pet record, storing each value in a private
 * field behind a property whose ProtoMember tag fixes its wire number. petId is the only required
 * member; the rest are optional and left out of the output when they equal their default. Like the
 * follow-setting messages in this namespace, it places its three bookkeeping members at tags
 * 189–191 and implements IExtensible so unread fields survive a round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    #region Messages

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TpetPetinfo4Proto")]
    public class TpetPetinfo4Proto : global::ProtoBuf.IExtensible
    {


        /// <summary>
        /// Required tag 1: written on every serialization, so a petId of 0 is still sent.
        /// </summary>
        private int _petId;
        /// <summary>
        /// Both strings start as string.Empty, matching DefaultValue(""). An unset name is
        /// therefore not written, and a record read without tag 2 or 3 holds an empty string rather
        /// than null.
        /// </summary>
        private string _name = string.Empty;
        private string _assetName = string.Empty;
        private int _propType = default(int);
        private int _shanghaiType = default(int);
        /// <summary>
        /// The five skill ids at tags 6–10 are varints: an id of 150 takes two bytes after its
        /// one-byte key, and an id of 0 is not written at all because it equals the default.
        /// </summary>
        private int _attackSkillid = default(int);
        private int _skillSkillid = default(int);
        private int _beidong1Skillid = default(int);
        private int _beidong2Skillid = default(int);
        private int _beidong3Skillid = default(int);
        /// <summary>
        /// The three floats at tags 11–13 each take a fixed four bytes plus a one-byte key when
        /// nonzero. A value of 0f is omitted, so a reader cannot tell a zero distance, height or
        /// radius from an unset one.
        /// </summary>
        private float _attackDis = default(float);
        private float _feixinggaodu = default(float);
        private float _shadowRadius = default(float);
        /// <summary>
        /// Tags 189–191 need a two-byte key, since only field numbers 1–15 fit in a single key
        /// byte.
        /// </summary>
        private long _added_time_long = default(long);
        private long _lastupdated_time_long = default(long);
        private int _del_flag = default(int);
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"petId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int petId
        {
            get { return _petId; }
            set { _petId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"assetName", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string assetName
        {
            get { return _assetName; }
            set { _assetName = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"propType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int propType
        {
            get { return _propType; }
            set { _propType = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"shanghaiType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int shanghaiType
        {
            get { return _shanghaiType; }
            set { _shanghaiType = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"attackSkillid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int attackSkillid
        {
            get { return _attackSkillid; }
            set { _attackSkillid = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"skillSkillid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int skillSkillid
        {
            get { return _skillSkillid; }
            set { _skillSkillid = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"beidong1Skillid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int beidong1Skillid
        {
            get { return _beidong1Skillid; }
            set { _beidong1Skillid = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"beidong2Skillid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int beidong2Skillid
        {
            get { return _beidong2Skillid; }
            set { _beidong2Skillid = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"beidong3Skillid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int beidong3Skillid
        {
            get { return _beidong3Skillid; }
            set { _beidong3Skillid = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"attackDis", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float attackDis
        {
            get { return _attackDis; }
            set { _attackDis = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"feixinggaodu", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float feixinggaodu
        {
            get { return _feixinggaodu; }
            set { _feixinggaodu = value; }
        }

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"shadowRadius", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(default(float))]
        public float shadowRadius
        {
            get { return _shadowRadius; }
            set { _shadowRadius = value; }
        }

        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

        #region IExtensible Members
        /// <summary>
        /// Creates the extension store only on demand through the ref to extensionObject;
        /// protobuf-net keeps fields this class does not declare there, so re-serializing a
        /// received record still carries them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    #endregion
}
