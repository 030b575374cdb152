/*
 * Carries one world configuration entry: a string key, a value and a description, plus two long
 * timestamps and an integer flag laid out the same way as in the other records. Fields start at
 * their declared defaults, empty strings and zeros. An instance read from a message that omits a
 * member therefore looks the same as a freshly built one. protobuf-net handles the attributed
 * members, and unknown fields are kept through the extension object.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name = @"TworldconfWorldconf4Proto")]
    public class TworldconfWorldconf4Proto : global::ProtoBuf.IExtensible
    {
        public TworldconfWorldconf4Proto()
        {
        }

        /// <summary>
        /// Unlike the other strings this starts as null, so a new instance has no key until one is
        /// set.
        /// </summary>
        private string _id;
        /// <summary>
        /// Initialised to the same empty string that the DefaultValue attribute declares, so the
        /// starting value and the declared default agree.
        /// </summary>
        private string _configValue = string.Empty;
        private string _configDesc = string.Empty;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        private  IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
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

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"configValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string configValue
        {
            get
            {
                return _configValue;
            }
            set
            {
                _configValue = value;
            }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"configDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string configDesc
        {
            get
            {
                return _configDesc;
            }
            set
            {
                _configDesc = value;
            }
        }

        /// <summary>
        /// Field numbers 189 to 191 are the same in every record here. Numbers above 15 need a
        /// two-byte key: for example (189 &lt;&lt; 3) | 0 = 1512, which encodes as 0xE8 0x0B.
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
        /// Not required and defaulting to 0, so protobuf-net skips it on write while it is 0, and
        /// the reader sees 0 either way. Only non-zero flags cost bytes.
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
