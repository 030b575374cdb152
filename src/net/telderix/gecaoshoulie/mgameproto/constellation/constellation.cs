/*
 * Defines the request and reply pairs for activating one star sign and for listing all star-sign
 * info. Each reply echoes its request at tag 199 in orgReqObj, which lets a receiver match a reply
 * to the call that produced it. The listing request has no fields and encodes to zero bytes. The
 * listing reply returns a list of ConstellationInfo records along with a remaining-free count.
 */
#pragma warning disable CS1591, CS0612
namespace net.telderix.gecaoshoulie.mgameproto.constellation
{

    /// <summary>
    /// Carries a single id at tag 2, and no field uses tag 1. An id of 0 is not written, so sending
    /// 0 is the same as sending an empty message.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ConstellationActiveSpecifyConstellationProtoBufRequest")]
    [global::System.Serializable]
    public class ConstellationActiveSpecifyConstellationProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ConstellationActiveSpecifyConstellationProtoBufRequest() { }
        private int _constellationId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"constellationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int constellationId
        {
            get { return _constellationId; }
            set { _constellationId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"ConstellationActiveSpecifyConstellationProtoBufResponse")]
    [global::System.Serializable]
    public class ConstellationActiveSpecifyConstellationProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ConstellationActiveSpecifyConstellationProtoBufResponse() { }
        /// <summary>
        /// A nested ConstellationInfo that is null when absent. Readers must check for null before
        /// use.
        /// </summary>
        private ConstellationInfo _constellationInfo = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"constellationInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ConstellationInfo constellationInfo
        {
            get { return _constellationInfo; }
            set { _constellationInfo = value; }
        }

        /// <summary>
        /// Embeds the request object as a submessage at tag 199. When it is left null, nothing is
        /// written and the decoded reply has no echoed request.
        /// </summary>
        private ConstellationActiveSpecifyConstellationProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ConstellationActiveSpecifyConstellationProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no fields, so an instance encodes to zero bytes unless extension data was stored on it.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ConstellationGetSpecifyConstellationInfoProtoBufRequest")]
    [global::System.Serializable]
    public class ConstellationGetSpecifyConstellationInfoProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ConstellationGetSpecifyConstellationInfoProtoBufRequest() { }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name = @"ConstellationGetSpecifyConstellationInfoProtoBufResponse")]
    [global::System.Serializable]
    public class ConstellationGetSpecifyConstellationInfoProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ConstellationGetSpecifyConstellationInfoProtoBufResponse() { }
        /// <summary>
        /// Each info record is its own submessage under tag 3. The list is never null and is empty
        /// when none arrive.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ConstellationInfo> _constellationInfos = new global::System.Collections.Generic.List<ConstellationInfo>();
        [global::ProtoBuf.ProtoMember(3, Name = @"constellationInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ConstellationInfo> constellationInfos
        {
            get { return _constellationInfos; }
        }

        /// <summary>
        /// Skipped on the wire when it is 0, so a reply with no free uses left carries no bytes for
        /// this field.
        /// </summary>
        private int _remainFreeTimes;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"remainFreeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int remainFreeTimes
        {
            get { return _remainFreeTimes; }
            set { _remainFreeTimes = value; }
        }

        private ConstellationGetSpecifyConstellationInfoProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ConstellationGetSpecifyConstellationInfoProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612
