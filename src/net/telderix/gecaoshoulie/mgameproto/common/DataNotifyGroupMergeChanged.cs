/*
 * Server data notice: groupId (tag 1, int), groupName (tag 2, string). Fields missing from the
 * payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyGroupMergeChanged")]
    public class DataNotifyGroupMergeChanged : ProtoBuf.IExtensible
    {
        public DataNotifyGroupMergeChanged() {}

        /// <summary>
        /// Reads 0 when tag 1 is absent, and 0 is not written because it matches the DefaultValue,
        /// so a group id of 0 looks the same as none.
        /// </summary>
        private int _groupId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"groupId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int groupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }
        /// <summary>
        /// Starts as an empty string, not null, so a missing tag 2 reads as ""; an empty name is
        /// likewise skipped on write, while a non-empty one is sent as key 0x12 (field 2,
        /// length-delimited) plus its UTF-8 bytes.
        /// </summary>
        private string _groupName = string.Empty;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"groupName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string groupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
