/*
 * Wraps a list of odds rows and two update-time stamps in one protobuf-net message, the form in
 * which a whole set of rows moves between client and server and the payload a data page carries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TtimelimitrecruitOdds4ProtoArray")]
    public partial class TtimelimitrecruitOdds4ProtoArray : global::ProtoBuf.IExtensible {
        private long _lastUpdateTime;
        /// <summary>
        /// Created once and readonly, behind a getter-only property: protobuf-net fills it by
        /// adding decoded rows to this same list, so it is never null, and callers change it with
        /// Add or Clear instead of replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TtimelimitrecruitOdds4Proto> _ttimelimitrecruitOddsItems = new global::System.Collections.Generic.List<TtimelimitrecruitOdds4Proto>();
        private long _lastUpdatedTime;
        private global::ProtoBuf.IExtension extensionObject;

        public TtimelimitrecruitOdds4ProtoArray() { }
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Each row is written as a length-delimited sub-message under tag 2, in list order; an
        /// empty list writes nothing and reads back as an empty list.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"ttimelimitrecruitOddsItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TtimelimitrecruitOdds4Proto> ttimelimitrecruitOddsItems {
            get { return _ttimelimitrecruitOddsItems; }
        }

        /// <summary>
        /// Kept apart from lastUpdateTime at tag 1; both are optional and are not written while
        /// they are 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
