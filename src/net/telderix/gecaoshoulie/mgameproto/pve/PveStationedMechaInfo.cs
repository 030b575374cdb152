/*
 * Wraps a single mecha id as field 1 of a protobuf contract, encoded as a plain varint, so id 0 is
 * not written and reads back as 0, and unknown fields are kept in the extension object.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.pve;
namespace net.telderix.gecaoshoulie.mgameproto.pve {
    /// <summary>
    /// A mecha that is stationed on a level.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PveStationedMechaInfo")]
    public class PveStationedMechaInfo : global::ProtoBuf.IExtensible
    {
        public PveStationedMechaInfo() {}
        
        private int _mechaId = default(int);
        /// <summary>
        /// The key byte is 08, so id 300 is sent as 08 AC 02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mechaId
        {
            get { return _mechaId; }
            set { _mechaId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
