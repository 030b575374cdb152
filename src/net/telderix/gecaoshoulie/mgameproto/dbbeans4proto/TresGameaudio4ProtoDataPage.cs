/*
 * Pairs a sound array reference with three paging counts, each marked required so that zero values
 * are written instead of omitted.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [Serializable(), ProtoContract(Name = @"TresGameaudio4ProtoDataPage")]
    public class TresGameaudio4ProtoDataPage : IExtensible {
        private TresGameaudio4ProtoArray _tresGameaudioArray;

        [ProtoMember(1, IsRequired = false, Name = @"tresGameaudioArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TresGameaudio4ProtoArray tresGameaudioArray {
            get { return _tresGameaudioArray; }
            set { _tresGameaudioArray = value; }
        }
        /// <summary>
        /// No check ties the counts together: a page of size 20 and number 3 with a total of 45 is
        /// stored exactly as given, and any bounds or page-count arithmetic is left to callers.
        /// </summary>
        private int _totalCount;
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

        private int _pageNo;
        [ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// With createIfMissing false this returns null when no unknown fields were ever kept, so
        /// callers must allow for that.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
