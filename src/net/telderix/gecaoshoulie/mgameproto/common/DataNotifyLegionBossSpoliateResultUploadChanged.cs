/*
 * Reports the outcome of a spoliate upload: the points gained, plus two repeated lists of mecha
 * ids and damage values. protobuf-net reads each by tag, and any undeclared fields go to the
 * extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using net.telderix.gecaoshoulie.mgameproto.armyboss;
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyLegionBossSpoliateResultUploadChanged")]
    public class DataNotifyLegionBossSpoliateResultUploadChanged : global::ProtoBuf.IExtensible
    {
        public DataNotifyLegionBossSpoliateResultUploadChanged() {}
        /// <summary>
        /// Zero is the default, so a result with no points gained is not written, and on reading it
        /// is indistinguishable from a missing field.
        /// </summary>
        private int _pointsGained = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pointsGained", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pointsGained
        {
            get { return _pointsGained; }
            set { _pointsGained = value; }
        }
        /// <summary>
        /// Each id is encoded as its own tag-2 varint because packing is not enabled.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _mechaId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> mechaId
        {
            get { return _mechaId; }
        }
        
        /// <summary>
        /// Damage values are longs in tag 3. Nothing in this class ties the length of this list to
        /// mechaId, so a consumer pairing entries by index must check both counts.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _damage = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(3, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> damage
        {
            get { return _damage; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }	
}
