/*
 * Wraps one page of per-animation effect records with the numbers that place that page within the
 * full result. The three counters are plain integers set by whoever builds the page. Nothing here
 * checks that the array's item count fits pageSize or that pageNo lies within totalCount, and
 * readers must null-check the array before reaching into its list.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "TmodelEffectreqinfo4ProtoDataPage")]
    public class TmodelEffectreqinfo4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TmodelEffectreqinfo4ProtoDataPage() {}
        
        /// <summary>
        /// Not initialised, so a page decoded from a message without field 1 leaves this null
        /// rather than holding an empty array.
        /// </summary>
        private TmodelEffectreqinfo4ProtoArray _tmodelEffectreqinfoArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tmodelEffectreqinfoArray")]
        public TmodelEffectreqinfo4ProtoArray tmodelEffectreqinfoArray
        {
            get { return _tmodelEffectreqinfoArray; }
            set { _tmodelEffectreqinfoArray = value; }
        }
        
        private int _totalCount = default(int);
        /// <summary>
        /// Marked required, so the value is written even when it is 0; there is no default-value
        /// attribute here to suppress it as there is on the array's timestamps.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        
        private int _pageSize = default(int);
        /// <summary>
        /// Same rule as totalCount: 0 is still encoded, so a receiver cannot tell an unset page
        /// size from an explicit 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        
        private int _pageNo = default(int);
        /// <summary>
        /// Whether numbering starts at 0 or 1 is not fixed by this class; if each page holds
        /// pageSize records, totalCount 45 with pageSize 20 gives three pages, the last holding 5.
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
