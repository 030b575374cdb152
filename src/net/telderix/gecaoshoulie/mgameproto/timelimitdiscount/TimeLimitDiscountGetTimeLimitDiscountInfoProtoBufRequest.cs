/*
 * Carries one optional nested message, a CommErrorInfo under tag 1, alongside an extension store
 * for unrecognised fields.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.timelimitdiscount
{
    [global::System.Serializable, ProtoContract(Name=@"TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufRequest")]
    public class TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufRequest : IExtensible
    {
        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
        private IExtension extensionObject;
        public TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufRequest() {}

        /// <summary>
        /// Null by default; a null errInfo is left off the wire entirely, and on read it stays null
        /// unless tag 1 is present, so callers need to check it before use.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
