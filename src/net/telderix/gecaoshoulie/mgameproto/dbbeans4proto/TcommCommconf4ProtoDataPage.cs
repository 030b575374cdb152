/*
 * Defines the protobuf-net message for one page of configuration rows. It pairs a
 * TcommCommconf4ProtoArray in field 1 with three integer counts in fields 2 to 4, and all four
 * members are marked required.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommCommconf4ProtoDataPage")]
    public class TcommCommconf4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TcommCommconf4ProtoDataPage() {}
        
        /// <summary>
        /// The constructor does not create the nested array, so this property stays null until code
        /// or the deserializer assigns it.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommCommconf4ProtoArray _tcommCommconfArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tcommCommconfArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommCommconf4ProtoArray tcommCommconfArray
        {
            get { return _tcommCommconfArray; }
            set { _tcommCommconfArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// Because it is required, the serializer writes 0 here instead of omitting it, unlike the
        /// optional numeric fields of the nested types.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private int _pageSize;
        /// <summary>
        /// pageSize and pageNo are required in the same way, so they are always present in the
        /// encoded output.
        /// </summary>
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
        /// <summary>
        /// Stores unknown fields read from the wire so they are written back on reserialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
