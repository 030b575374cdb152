/*
 * Defines the request that claims one day's seven-day login reward, and the reply to that request.
 * A caller sets day and protobuf-net writes it under tag 2. The reply returns the same request
 * under tag 199, so the claimed day can be read back from the reply.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.beginger
{
    [global::System.Serializable, ProtoContract(Name = @"BegingerPickUpSevenDayLoginRewardProtoBufRequest")]
    public class BegingerPickUpSevenDayLoginRewardProtoBufRequest : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Uses tag 2, not 1. Example: day = 3 is written as key byte 0x10, which is (2 &lt;&lt; 3)
        /// | 0, followed by 0x03. A day of 0 equals the default and is not written at all, so the
        /// receiver sees no day field.
        /// </summary>
        private int _day = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int day
        {
            get { return _day; }
            set { _day = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, ProtoContract(Name = @"BegingerPickUpSevenDayLoginRewardProtoBufResponse")]
    public class BegingerPickUpSevenDayLoginRewardProtoBufResponse : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Null unless the reply carries tag 199, so reading orgReqObj.day needs a null check
        /// first.
        /// </summary>
        private BegingerPickUpSevenDayLoginRewardProtoBufRequest _orgReqObj = default(BegingerPickUpSevenDayLoginRewardProtoBufRequest);
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(BegingerPickUpSevenDayLoginRewardProtoBufRequest))]
        public BegingerPickUpSevenDayLoginRewardProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
