/*
 * Carries one page of skill sound-effect records: the wrapped list plus the total count, page size
 * and page number. No member computes anything. The three counts are whatever the sender set, and
 * nothing here checks them against the list size.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmusicAssistantvolume4ProtoDataPage")]
    public class TmusicAssistantvolume4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This member is optional with a null default, so a page decoded without tag 1 has a null
        /// array. Check for null before reaching its items.
        /// </summary>
        private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmusicAssistantvolume4ProtoArray _tmusicAssistantvolumeArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tmusicAssistantvolumeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmusicAssistantvolume4ProtoArray tmusicAssistantvolumeArray
        {
            get { return _tmusicAssistantvolumeArray; }
            set { _tmusicAssistantvolumeArray = value; }
        }

        /// <summary>
        /// The three counts are required, so they are written even when 0, and a page of all zeros
        /// still encodes them.
        /// </summary>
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
