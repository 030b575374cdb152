/*
 * Holds one keyed setting as a protobuf-net message: an int id, two strings, one float value, and
 * the same bookkeeping members at tags 189 to 191 as TaiAiparameter4Proto. Strings are written
 * length-prefixed in UTF-8, the float as four fixed bytes, and ints and longs as varints.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [Serializable, ProtoContract(Name = @"TaiGobalcfg4Proto")]
    public class TaiGobalcfg4Proto : IExtensible {
        private int _id;
        /// <summary>
        /// Both strings start as string.Empty, matching DefaultValue(""). An unset or missing
        /// string therefore reads back as empty rather than null, and an empty string is not
        /// written.
        /// </summary>
        private string _confDesc = string.Empty;

        private string _keyName = string.Empty;

        private float _confValue = default(float);
        private long _added_time_long = default(long);
        private long _lastupdated_time_long = default(long);
        private int _del_flag = default(int);
        private IExtension extensionObject;

        /// <summary>
        /// Required, so an id of 0 is still written, as key 0x08 followed by value 0x00.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id {
            get { return _id; }
            set { _id = value; }
        }

        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"confDesc", DataFormat = DataFormat.Default)]
        public string confDesc {
            get { return _confDesc; }
            set { _confDesc = value; }
        }

        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"keyName", DataFormat = DataFormat.Default)]
        public string keyName {
            get { return _keyName; }
            set { _keyName = value; }
        }

        /// <summary>
        /// No member here uses tag 4, so a message carrying tag 4 has that field kept in
        /// extensionObject rather than in any property.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(float))]
        [ProtoMember(5, IsRequired = false, Name = @"confValue", DataFormat = DataFormat.FixedSize)]
        public float confValue {
            get { return _confValue; }
            set { _confValue = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = DataFormat.TwosComplement)]
        public long added_time_long {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
        public long lastupdated_time_long {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        [ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
