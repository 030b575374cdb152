/*
 * Holds one sound entry as a protobuf-net contract: an id that is always written, two text fields,
 * two long timestamps and an int flag. The text fields, timestamps and flag are left out of the
 * output while they hold their empty or zero value. Unknown fields met while reading are kept
 * through the extension hook, so they are written back out when the object is serialized again.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [Serializable(), ProtoContract(Name = @"TresGameaudio4Proto")]
    public class TresGameaudio4Proto : IExtensible {

        /// <summary>
        /// Field 100 is the wire key, so its tag is 100*8+0 = 800, which takes two varint bytes.
        /// Because the field is required, an id of 0 is still written rather than skipped.
        /// </summary>
        private int _audioId;
        [ProtoMember(100, IsRequired = true, Name = @"audioId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int audioId {
            get { return _audioId; }
            set { _audioId = value; }
        }

        /// <summary>
        /// The initializer must match the DefaultValue of "". An omitted field is never set on
        /// read, so if the two differed, an empty name would come back as the initializer's value
        /// after a round trip.
        /// </summary>
        private string _audioFileName = string.Empty;
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"audioFileName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string audioFileName {
            get { return _audioFileName; }
            set { _audioFileName = value; }
        }

        private string _assetName = string.Empty;
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"assetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string assetName {
            get { return _assetName; }
            set { _assetName = value; }
        }

        private long _added_time_long = default(long);
        [DefaultValue(default(long))]
        [ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        private long _lastupdated_time_long = default(long);
        [DefaultValue(default(long))]
        [ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        private int _del_flag = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

}
