/*
 * Server data notice: chapterInfo (tag 1, PVEChapterInfo). Fields missing from the payload keep
 * their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyPveChapterInfoChanged")]
    public class DataNotifyPveChapterInfoChanged : ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net builds the object through this constructor before applying tag 1.
        /// </summary>
        public DataNotifyPveChapterInfoChanged() {}

        /// <summary>
        /// Nested PVEChapterInfo sent length-prefixed under tag 1. It is null when absent and left
        /// out of the output when null.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.pve.PVEChapterInfo _chapterInfo = default(net.telderix.gecaoshoulie.mgameproto.pve.PVEChapterInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.pve.PVEChapterInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"chapterInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.pve.PVEChapterInfo chapterInfo
        {
            // The getter hands back the stored reference without copying or checking for null.
            get { return _chapterInfo; }
            set { _chapterInfo = value; }
        }
        /// <summary>
        /// Holds fields with unknown tags so they can be written back out.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
