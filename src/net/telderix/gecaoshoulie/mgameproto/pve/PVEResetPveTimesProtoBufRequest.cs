/*
 * Asks for a stage's attempt count to be reset, naming only the stage by levelId. A zero id is not
 * written, so the server sees the field as unset.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.pve
{
    [Serializable, ProtoContract(Name=@"PVEResetPveTimesProtoBufRequest")]
    public class PVEResetPveTimesProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public PVEResetPveTimesProtoBufRequest() {}
        
        /// <summary>
        /// Sent as a varint under field 1: one byte for ids up to 127 and two bytes up to 16383.
        /// </summary>
        private int _levelId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelId
        {
            get { return _levelId; }
            set { _levelId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
