/*
 * Builds the request for clearing one stage several times in a single step: the count, the stage
 * id and a list of int-to-int selections. protobuf-net writes the two ints as plain varints and
 * skips them when they are zero, so a request with a zero count or id reaches the server as if
 * those fields were unset. The matching response embeds this object again as its orgReqObj.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.pve
{
    [Serializable, ProtoContract(Name=@"PVEMopUpProtoBufRequest")]
    public class PVEMopUpProtoBufRequest : global::ProtoBuf.IExtensible
    {
        public PVEMopUpProtoBufRequest() {}
        
        /// <summary>
        /// TwosComplement encoding spends one byte on values from 0 to 127 but ten bytes on any
        /// negative value.
        /// </summary>
        private int _mopUpCount = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mopUpCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mopUpCount
        {
            get { return _mopUpCount; }
            set { _mopUpCount = value; }
        }
        private int _level_id = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level_id
        {
            get { return _level_id; }
            set { _level_id = value; }
        }
        /// <summary>
        /// There is no setter, so the caller adds entries to this list before sending; left empty,
        /// it adds nothing to the message.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> _selectEnergyCube = new List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry>();
        [global::ProtoBuf.ProtoMember(3, Name=@"selectEnergyCube", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> selectEnergyCube
        {
            get { return _selectEnergyCube; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
