/*
 * Wraps one page of showcase effect records together with the counters that place it within the
 * full result. Its layout matches the per-animation page: array at tag 1, totals and paging at
 * tags 2 to 4. No member checks another, so the counters may disagree with the array's actual item
 * count.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "TmodelEffectzhanshiinfo4ProtoDataPage")]
    public class TmodelEffectzhanshiinfo4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TmodelEffectzhanshiinfo4ProtoDataPage() {}
        
        /// <summary>
        /// No initializer, so this stays null when tag 1 is missing; check it before reading the
        /// item list.
        /// </summary>
        private TmodelEffectzhanshiinfo4ProtoArray _tmodelEffectzhanshiinfoArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tmodelEffectzhanshiinfoArray")]
        public TmodelEffectzhanshiinfo4ProtoArray tmodelEffectzhanshiinfoArray
        {
            get { return _tmodelEffectzhanshiinfoArray; }
            set { _tmodelEffectzhanshiinfoArray = value; }
        }
        
        private int _totalCount = default(int);
        /// <summary>
        /// Required, so it is always encoded, 0 included; a zero total cannot be told apart from a
        /// count that was never set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        
        private int _pageSize = default(int);
        /// <summary>
        /// Holds whatever size the sender states; nothing caps the array's list at this many
        /// entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        
        private int _pageNo = default(int);
        /// <summary>
        /// Also required and always encoded; its range is not checked, so values below the first
        /// page or past the last one are kept as given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
