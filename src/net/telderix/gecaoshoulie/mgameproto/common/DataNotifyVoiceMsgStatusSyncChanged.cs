/*
 * Syncs a voice message status with three optional fields: speaker as an IntIntMapEntry under tag
 * 2, status as an int under tag 3 and teamId as a string under tag 4. No field uses tag 1. Absent
 * fields keep their starting values: null, 0 and an empty string.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyVoiceMsgStatusSyncChanged")]
    public class DataNotifyVoiceMsgStatusSyncChanged : ProtoBuf.IExtensible
    {
        public DataNotifyVoiceMsgStatusSyncChanged() {}
        
        /// <summary>
        /// A nested message, so it is null when tag 2 is missing and must be checked before use.
        /// </summary>
        private IntIntMapEntry _speaker = default(IntIntMapEntry);
        [global::System.ComponentModel.DefaultValue(default(IntIntMapEntry))]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"speaker", DataFormat = ProtoBuf.DataFormat.Default)]
        public IntIntMapEntry speaker
        {
            get { return _speaker; }
            set { _speaker = value; }
        }
        /// <summary>
        /// Varint under tag 3; 0 is both the default and unwritten, so status 0 and an absent
        /// status look the same.
        /// </summary>
        private int _status = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"status", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// A string here, unlike the integer teamId in the ranking messages. An empty value matches
        /// the default "" and is omitted on write.
        /// </summary>
        private string _teamId = string.Empty;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"teamId", DataFormat = ProtoBuf.DataFormat.Default)]
        public string teamId
        {
            get { return _teamId; }
            set { _teamId = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
