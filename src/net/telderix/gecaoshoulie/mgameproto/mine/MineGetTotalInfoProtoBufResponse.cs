/*
 * Reply carrying event timing: two long stamps, an int flag, the usual error block and the nested
 * request in field 199. Every scalar is a TwosComplement varint. Any member equal to its declared
 * default is left out of the output, so a zeroed member and a missing field read back the same
 * way.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.mine
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MineGetTotalInfoProtoBufResponse")]
    public class MineGetTotalInfoProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public MineGetTotalInfoProtoBufResponse() {}

        private CommErrorInfo _errInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public CommErrorInfo errInfo
        {
            get { return _errInfo; }
            set { _errInfo = value; }
        }

        /// <summary>
        /// Written as a plain varint. A value of 0 is not sent and reads back as 0, so a zero stamp
        /// and an absent one look identical to the reader.
        /// </summary>
        private long _startTime = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        /// <summary>
        /// Same encoding as startTime. A small positive value takes one or two bytes, for example
        /// 100 takes one and 300 takes two. A negative value takes ten bytes under TwosComplement.
        /// </summary>
        private long _endTime = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        /// <summary>
        /// This is an int, not a bool, so whatever number is stored goes on the wire as is. Only 0
        /// is omitted and reads back as 0.
        /// </summary>
        private int _isOpening = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isOpening", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int isOpening
        {
            get { return _isOpening; }
            set { _isOpening = value; }
        }
        /// <summary>
        /// Null unless field 199 arrives. When present it is a separately built
        /// MineGetTotalInfoProtoBufRequest.
        /// </summary>
        private MineGetTotalInfoProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public MineGetTotalInfoProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
