/*
 * Server data notice: newTitle (tag 1, TitleItem). Fields missing from the payload keep their
 * initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyNewTitleActiveChanged")]
    public class DataNotifyNewTitleActiveChanged : ProtoBuf.IExtensible
    {
        public DataNotifyNewTitleActiveChanged() {}

        /// <summary>
        /// One TitleItem under tag 1, written as a length-prefixed nested message. Null is both the
        /// default and the value a bare notice deserializes to.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.title.TitleItem _newTitle = default(net.telderix.gecaoshoulie.mgameproto.title.TitleItem);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.title.TitleItem))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"newTitle", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.title.TitleItem newTitle
        {
            // No copy is made, so changes through the returned TitleItem alter this notice.
            get { return _newTitle; }
            set { _newTitle = value; }
        }
        /// <summary>
        /// Lazily created holder for fields with tags other than 1, so they are not lost when the
        /// object is serialized again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
