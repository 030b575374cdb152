/*
 * Carries the server's reply to a start-fight request: mecha ids, map and monster ids, a monster
 * count, a fight time, a validation string, nested enter-fight data, a list of opposing monster
 * ids and the echoed request. Scalars that are absent read back as zero, object fields as null,
 * and the two lists as empty. Every field is optional, so a handler must cope with any subset of
 * them being present.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.destroyrebel
{
    [Serializable, ProtoContract(Name="DestroyRebelStartFightProtoBufResponse")]
    public class DestroyRebelStartFightProtoBufResponse : IExtensible
    {
        private IExtension extensionObject;
        
        /// <summary>
        /// Repeated fields are backed by readonly lists made at construction. Deserializing appends
        /// to them, so reading a second message into an instance that already holds ids mixes old
        /// and new entries.
        /// </summary>
        private readonly List<int> _mechaIds = new List<int>();
        private int _mapId = default(int);
        private int _monsterId = default(int);
        private int _monsterNum = default(int);
        private int _fightTime = default(int);
        /// <summary>
        /// The field starts as an empty string rather than null, so reading an absent code needs no
        /// null check unless a caller has assigned null.
        /// </summary>
        private string _validateCode = "";
        private int _monsterMechaId = default(int);
        private net.telderix.gecaoshoulie.mgameproto.common.EnterFightData _enterFightData = null;
        private readonly List<int> _vsMonsterId = new List<int>();
        private DestroyRebelStartFightProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// DataFormat.Default on an int list encodes the same varints as TwosComplement does in the
        /// request's list, so both mechaIds lists share one wire form.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name="mechaIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<int> mechaIds
        {
            get { return this._mechaIds; }
        }
        
        /// <summary>
        /// For mapId, monsterId, monsterNum, fightTime and monsterMechaId, a zero is omitted on
        /// write. After reading, zero therefore means either absent or sent as zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="mapId", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int)), global::System.Diagnostics.DebuggerNonUserCode]
        public int mapId {
            get { return this._mapId; }
            set { this._mapId = value; }
        }
        
        [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="monsterId", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int)), global::System.Diagnostics.DebuggerNonUserCode]
        public int monsterId {
            get { return this._monsterId; }
            set { this._monsterId = value; }
        }
        
        [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="monsterNum", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int)), global::System.Diagnostics.DebuggerNonUserCode]
        public int monsterNum {
            get { return this._monsterNum; }
            set { this._monsterNum = value; }
        }
        
        [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="fightTime", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int)), global::System.Diagnostics.DebuggerNonUserCode]
        public int fightTime {
            get { return this._fightTime; }
            set { this._fightTime = value; }
        }
        
        [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="validateCode", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string validateCode {
            get { return this._validateCode; }
            set { this._validateCode = value; }
        }
        
        [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="monsterMechaId", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int)), global::System.Diagnostics.DebuggerNonUserCode]
        public int monsterMechaId {
            get { return this._monsterMechaId; }
            set { this._monsterMechaId = value; }
        }
        
        /// <summary>
        /// This stays null unless the reply contains tag 9, so code that reads it must check for
        /// null first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired=false, Name="enterFightData", DataFormat=DataFormat.Default)]
        [DefaultValue(null), global::System.Diagnostics.DebuggerNonUserCode]
        public net.telderix.gecaoshoulie.mgameproto.common.EnterFightData enterFightData {
            get { return this._enterFightData; }
            set { this._enterFightData = value; }
        }
        /// <summary>
        /// Opposing monster ids are written one tagged varint per item and read back in the order
        /// they were sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name="vsMonsterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> vsMonsterId
        {
            get { return this._vsMonsterId; }
        }
        
        /// <summary>
        /// The echoed request gives back the seqId and mecha ids that were sent, so a reply can be
        /// matched to them. It is null when the server sends no echo.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
        [DefaultValue(null), global::System.Diagnostics.DebuggerNonUserCode]
        public DestroyRebelStartFightProtoBufRequest orgReqObj {
            get { return this._orgReqObj; }
            set { this._orgReqObj = value; }
        }
        
        /// <summary>
        /// Keeps any tags this class does not declare, so they are not lost when the message is
        /// read and written again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
