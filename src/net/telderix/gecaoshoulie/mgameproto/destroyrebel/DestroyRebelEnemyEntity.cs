/*
 * Describes one enemy as a protobuf-net message: five optional scalar members on tags 1 to 5 and a
 * nested common.UnityVector3 on tag 6. Scalars equal to 0 or "" are not written. bornPos starts as
 * null and stays null when tag 6 is absent, so any code that reads the position has to check for
 * null first.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel {
    /// <summary>
    /// One rebel on the map: its sequence number (0 for an empty slot), table id, mecha, name,
    /// status (2 once killed) and where it stands (all zero when the server gives no position).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DestroyRebelEnemyEntity")]
    public class DestroyRebelEnemyEntity : global::ProtoBuf.IExtensible
    {
        public DestroyRebelEnemyEntity() {}
        
        /// <summary>
        /// seqId is a plain varint; when it is 0 it is not written and reads back as 0.
        /// </summary>
        private int _seqId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"seqId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int seqId
        {
            get { return _seqId; }
            set { _seqId = value; }
        }
        private int _enemyId = default(int);
        /// <summary>
        /// enemyId and mechaId are separate ints. The message does not check that they go together.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"enemyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enemyId
        {
            get { return _enemyId; }
            set { _enemyId = value; }
        }
        private int _mechaId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mechaId
        {
            get { return _mechaId; }
            set { _mechaId = value; }
        }
        private string _enemyName = "";
        /// <summary>
        /// enemyName starts as "", so reading without tag 4 gives "" rather than null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"enemyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string enemyName
        {
            get { return _enemyName; }
            set { _enemyName = value; }
        }
        private int _status = default(int);
        /// <summary>
        /// status is a bare int with no enum behind it in this class. Any value, including a
        /// negative one, goes through unchanged; negatives cost ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        private net.telderix.gecaoshoulie.mgameproto.common.UnityVector3 _bornPos = null;
        /// <summary>
        /// bornPos is written as a length-delimited sub-message only when it is not null. Setting
        /// it to null removes tag 6 from the output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bornPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.UnityVector3 bornPos
        {
            get { return _bornPos; }
            set { _bornPos = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
