/*
 * Pairs a map array reference with three required paging counts that are written even when they
 * are zero.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [Serializable(), ProtoContract(Name = @"TresGoblinmap4ProtoDataPage")]
    public class TresGoblinmap4ProtoDataPage : IExtensible {
        private TresGoblinmap4ProtoArray _tresGoblinmapArray;

        [ProtoMember(1, IsRequired = false, Name = @"tresGoblinmapArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TresGoblinmap4ProtoArray tresGoblinmapArray {
            get { return _tresGoblinmapArray; }
            set { _tresGoblinmapArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// IsRequired makes protobuf-net emit field 2 for a count of 0, so an empty result still
        /// carries an explicit total of 0.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize;
        [ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        /// <summary>
        /// The page number is stored as given, and nothing here decides whether it starts at 0 or
        /// 1. A negative value would take ten bytes on the wire.
        /// </summary>
        private int _pageNo;
        [ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
