/*
 * Declares a protobuf-net request with two optional int fields, typeId at tag 1 and actionSeq at
 * tag 2, both defaulting to 0.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.activity;
namespace net.telderix.gecaoshoulie.mgameproto.activity {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivitygetSpecificActivityInfoProtoBufRequest")]
    public class ActivitygetSpecificActivityInfoProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public ActivitygetSpecificActivityInfoProtoBufRequest() {}
        
        private int _typeId = default(int);
        /// <summary>
        /// TwosComplement writes the int as a plain varint. A value of 0 equals the DefaultValue
        /// and is skipped, and small positive values take one or two bytes. A negative value such
        /// as -1 is sign-extended and takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"typeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int typeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }
        private int _actionSeq = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"actionSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int actionSeq
        {
            get { return _actionSeq; }
            set { _actionSeq = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
