/*
 * Request carrying an error block in field 1 and an int in field 2. With both at their defaults,
 * it serializes to nothing.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.mine
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MinePickUpDarkMineProtoBufRequest")]
    public class MinePickUpDarkMineProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public MinePickUpDarkMineProtoBufRequest() {}

        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }

        /// <summary>
        /// Initialised to 0 to match its DefaultValue, so protobuf-net omits 0 and a receiver that
        /// gets no field 2 also sees 0. A value such as 1 goes out as two bytes, the tag and then
        /// the value.
        /// </summary>
        private int _type = 0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
