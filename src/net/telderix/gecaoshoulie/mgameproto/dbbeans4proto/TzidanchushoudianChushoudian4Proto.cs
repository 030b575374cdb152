/*
 * Describes one character model by an integer id and a model name, followed by seven tag strings
 * and then the shared timestamps and flag. All strings start as empty rather than null, so code
 * reading a fresh or partly filled model can compare or concatenate them without null checks. The
 * id is required and always written. The other numbered members are optional and are omitted while
 * they hold their defaults, and unknown fields are kept through the extension object.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name = @"TzidanchushoudianChushoudian4Proto")]
    public class TzidanchushoudianChushoudian4Proto : global::ProtoBuf.IExtensible
    {
        public TzidanchushoudianChushoudian4Proto()
        {
        }

        /// <summary>
        /// Required field 1 with the one-byte key 0x08, so an id of 0 still goes out as 0x08 0x00.
        /// </summary>
        private int _id;
        private string _modelName = string.Empty;
        /// <summary>
        /// All seven tag fields start empty, never null, until a setter assigns something else. The
        /// setters do not check their input, so a caller can still store null.
        /// </summary>
        private string _tagTou = string.Empty;
        private string _tagZuoshou = string.Empty;
        private string _tagYoushou = string.Empty;
        private string _tagQugan = string.Empty;
        private string _tagZuojiao = string.Empty;
        private string _tagYoujiao = string.Empty;
        private string _tagWuqi = string.Empty;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        private  IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Field 2 uses the default string encoding, length-prefixed UTF-8. The empty string is
        /// skipped on write because it equals the declared default, so a missing field reads back
        /// as the initial empty string.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"modelName", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string modelName
        {
            get
            {
                return _modelName;
            }
            set
            {
                _modelName = value;
            }
        }

        /// <summary>
        /// Each tag string pairs DefaultValue("") with an empty initializer, so the value reported
        /// as the default is the one a new object really holds. Changing one without the other
        /// makes them disagree.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"tagTou", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string tagTou
        {
            get
            {
                return _tagTou;
            }
            set
            {
                _tagTou = value;
            }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"tagZuoshou", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string tagZuoshou
        {
            get
            {
                return _tagZuoshou;
            }
            set
            {
                _tagZuoshou = value;
            }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"tagYoushou", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string tagYoushou
        {
            get
            {
                return _tagYoushou;
            }
            set
            {
                _tagYoushou = value;
            }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"tagQugan", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string tagQugan
        {
            get
            {
                return _tagQugan;
            }
            set
            {
                _tagQugan = value;
            }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"tagZuojiao", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string tagZuojiao
        {
            get
            {
                return _tagZuojiao;
            }
            set
            {
                _tagZuojiao = value;
            }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"tagYoujiao", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string tagYoujiao
        {
            get
            {
                return _tagYoujiao;
            }
            set
            {
                _tagYoujiao = value;
            }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"tagWuqi", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string tagWuqi
        {
            get
            {
                return _tagWuqi;
            }
            set
            {
                _tagWuqi = value;
            }
        }

        /// <summary>
        /// TwosComplement encodes these timestamps as plain varints. A negative value always takes
        /// ten bytes, while zero is omitted entirely.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long added_time_long
        {
            get
            {
                return _added_time_long;
            }
            set
            {
                _added_time_long = value;
            }
        }

        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get
            {
                return _lastupdated_time_long;
            }
            set
            {
                _lastupdated_time_long = value;
            }
        }

        /// <summary>
        /// Field 191 gives key (191 &lt;&lt; 3) = 1528, encoded as 0xF8 0x0B, and the field is left
        /// off the wire while its value is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get
            {
                return _del_flag;
            }
            set
            {
                _del_flag = value;
            }
        }
    }
}
