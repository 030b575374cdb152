/*
 * Holds one page of background-music records: the wrapped list and the total count, page size and
 * page number, all set by the sender. Nothing here derives one count from another. For example, a
 * page number of 3 with size 20 is carried as given, whatever the list holds.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmusicMusic4ProtoDataPage")]
    public class TmusicMusic4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This member may be null after decoding when tag 1 is absent, since its default is null
        /// and no initializer creates it.
        /// </summary>
        private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmusicMusic4ProtoArray _tmusicMusicArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tmusicMusicArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmusicMusic4ProtoArray tmusicMusicArray
        {
            get { return _tmusicMusicArray; }
            set { _tmusicMusicArray = value; }
        }

        private int _totalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        /// <summary>
        /// pageNo is required and written even when 0, so a page number of 0 still appears in the
        /// encoded message.
        /// </summary>
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
