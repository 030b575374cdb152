/*
 * Log entry pairing a long stamp with the MinePlayerInfo it concerns. MineMyInfo keeps a list of
 * these in its defenceLog.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.mine
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MineDefenceLog")]
    public class MineDefenceLog : global::ProtoBuf.IExtensible
    {
        public MineDefenceLog() {}

        /// <summary>
        /// Long varint in field 1. A value of 0 is left out and reads back as 0.
        /// </summary>
        private long _captureTime = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"captureTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long captureTime
        {
            get { return _captureTime; }
            set { _captureTime = value; }
        }

        /// <summary>
        /// Null unless field 2 arrives, so readers check it before using the player record.
        /// </summary>
        private MinePlayerInfo _minePlayerInfo = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"minePlayerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public MinePlayerInfo minePlayerInfo
        {
            get { return _minePlayerInfo; }
            set { _minePlayerInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
