/*
 * Carries one page of scene-buff records as the nested array message plus three integer counters.
 * All four fields are marked required, so each is written on every serialization, zeros included.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TguardbaseScenebuff4ProtoDataPage")]
    public class TguardbaseScenebuff4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        private TguardbaseScenebuff4ProtoArray _tguardbaseScenebuffArray;
        
        /// <summary>
        /// The array is embedded as a length-delimited submessage under tag 1. The field starts
        /// null, and nothing in this class creates it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tguardbaseScenebuffArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TguardbaseScenebuff4ProtoArray tguardbaseScenebuffArray
        {
            get { return _tguardbaseScenebuffArray; }
            set { _tguardbaseScenebuffArray = value; }
        }
        private int _totalCount;
        
        /// <summary>
        /// These three counters are stored exactly as assigned. Nothing checks that pageSize
        /// matches the number of items in the array, or that pageNo fits within totalCount.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize;
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageNo;
        
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
