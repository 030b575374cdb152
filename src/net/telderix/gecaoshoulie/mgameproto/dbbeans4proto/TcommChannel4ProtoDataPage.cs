/*
 * Defines a protobuf-net message that pairs a page of channel records with three integer counters,
 * all four marked required so each is written even when it holds its default value.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TcommChannel4ProtoDataPage")]
    public partial class TcommChannel4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null and gets a value only from its setter or from deserialization; it is written
        /// as a nested sub-message under tag 1.
        /// </summary>
        private TcommChannel4ProtoArray _tcommChannelArray;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tcommChannelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TcommChannel4ProtoArray tcommChannelArray
        {
            get { return _tcommChannelArray; }
            set { _tcommChannelArray = value; }
        }

        private int _totalCount;

        /// <summary>
        /// TwosComplement writes a plain varint, so a count of 300 takes two bytes but any negative
        /// value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        private int _pageNo;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// Holds fields read from the wire whose tags match no member here, so they survive a
        /// read-then-write round trip; it is created only when asked with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
