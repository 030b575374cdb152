/*
 * Groups showcase items and two update-time stamps into one protobuf-net message, laid out like
 * the odds list: times at tags 1 and 8, items repeated under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TtimelimitrecruitShow4ProtoArray")]
    public partial class TtimelimitrecruitShow4ProtoArray : global::ProtoBuf.IExtensible {
        private long _lastUpdateTime;
        /// <summary>
        /// Readonly and created with the instance; protobuf-net appends decoded items through the
        /// getter, so the list is never null and starts empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TtimelimitrecruitShow4Proto> _ttimelimitrecruitShowItems = new global::System.Collections.Generic.List<TtimelimitrecruitShow4Proto>();
        private long _lastUpdatedTime;
        private global::ProtoBuf.IExtension extensionObject;

        public TtimelimitrecruitShow4ProtoArray() { }
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Each item is a length-delimited sub-message written in list order; an empty list adds
        /// nothing to the message.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"ttimelimitrecruitShowItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TtimelimitrecruitShow4Proto> ttimelimitrecruitShowItems {
            get { return _ttimelimitrecruitShowItems; }
        }

        /// <summary>
        /// Independent of lastUpdateTime at tag 1; both default to 0 and are not written while 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Stores fields with unknown tags for this message so serializing it again keeps them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
