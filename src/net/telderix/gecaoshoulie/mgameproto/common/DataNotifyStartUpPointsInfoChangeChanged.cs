/*
 * Server data notice: activitySeq (tag 1, int), currentStartUpPoints (tag 2, int). Fields missing
 * from the payload keep their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    /// <summary>
    /// Both fields are optional varints, so a message with activitySeq 0 and currentStartUpPoints 0
    /// encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyStartUpPointsInfoChangeChanged")]
    public class DataNotifyStartUpPointsInfoChangeChanged : ProtoBuf.IExtensible
    {
        public DataNotifyStartUpPointsInfoChangeChanged() {}

        /// <summary>
        /// The setter stores any value unchecked. Zero is never written because it matches
        /// DefaultValue.
        /// </summary>
        private int _activitySeq = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"activitySeq", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int activitySeq
        {
            get { return _activitySeq; }
            set { _activitySeq = value; }
        }
        /// <summary>
        /// As a TwosComplement varint, 300 takes 2 bytes but any negative value takes 10, since
        /// negatives are sign-extended to 64 bits.
        /// </summary>
        private int _currentStartUpPoints = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"currentStartUpPoints", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int currentStartUpPoints
        {
            get { return _currentStartUpPoints; }
            set { _currentStartUpPoints = value; }
        }
        /// <summary>
        /// Keeps tags other than 1 and 2 so they are written back if this instance is serialized
        /// again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
