/*
 * Describes one page of purchase-reward results. The records come in a nested
 * ToperateactivityBuyreward4ProtoArray, and three counters give the overall record count, the page
 * size and the page number. The class only carries these values, and nothing here checks that they
 * agree with the number of items in the array.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [Serializable, ProtoContract(Name = @"ToperateactivityBuyreward4ProtoDataPage")]
    public class ToperateactivityBuyreward4ProtoDataPage : IExtensible {
        
        /// <summary>
        /// Not initialised, so it stays null when tag 1 is missing from the message; callers must
        /// check it before reading the list inside.
        /// </summary>
        private ToperateactivityBuyreward4ProtoArray _toperateactivityBuyrewardArray;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private global::ProtoBuf.IExtension extensionObject;
        
        public ToperateactivityBuyreward4ProtoDataPage() {
        }
        
        global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);;
        }
        
        [ProtoMember(1, IsRequired=false, Name=@"toperateactivityBuyrewardArray", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public ToperateactivityBuyreward4ProtoArray toperateactivityBuyrewardArray {
            get {
                return _toperateactivityBuyrewardArray;
            }
            set {
                _toperateactivityBuyrewardArray = value;
            }
        }
        
        /// <summary>
        /// Required tags 2 to 4 are written even when they are zero, so a page size or page number
        /// of 0 still reaches the reader.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name=@"totalCount", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount {
            get {
                return _totalCount;
            }
            set {
                _totalCount = value;
            }
        }
        
        [ProtoMember(3, IsRequired=true, Name=@"pageSize", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize {
            get {
                return _pageSize;
            }
            set {
                _pageSize = value;
            }
        }
        
        [ProtoMember(4, IsRequired=true, Name=@"pageNo", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo {
            get {
                return _pageNo;
            }
            set {
                _pageNo = value;
            }
        }
    }
}
