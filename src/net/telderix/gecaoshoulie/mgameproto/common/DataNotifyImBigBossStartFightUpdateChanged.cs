/*
 * Server data notice: teamId (tag 1, int), enterFightData (tag 2, EnterFightData), pkFightInitInfo
 * (tag 3, PKFightInitInfo). Fields missing from the payload keep their initial values (0, "", null
 * or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyImBigBossStartFightUpdateChanged")]
    public class DataNotifyImBigBossStartFightUpdateChanged : ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this parameterless constructor before reading, so
        /// the field initializers below decide what a field the payload omits ends up as.
        /// </summary>
        public DataNotifyImBigBossStartFightUpdateChanged() {}

        private int _teamId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"teamId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int teamId
        {
            get { return _teamId; }
            set { _teamId = value; }
        }
        /// <summary>
        /// Null until tag 2 arrives. A null here is not written, and a present value travels as a
        /// length-prefixed nested message.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.EnterFightData _enterFightData = default(net.telderix.gecaoshoulie.mgameproto.common.EnterFightData);
        /// <summary>
        /// When reading into an instance that already has an enterFightData, protobuf-net merges
        /// the incoming fields into that object instead of replacing it.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.EnterFightData))]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"enterFightData", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.common.EnterFightData enterFightData
        {
            get { return _enterFightData; }
            set { _enterFightData = value; }
        }
        /// <summary>
        /// Same rules as enterFightData: null when tag 3 is absent, and not sent while null.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.pve.PKFightInitInfo _pkFightInitInfo = default(net.telderix.gecaoshoulie.mgameproto.pve.PKFightInitInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.pve.PKFightInitInfo))]
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"pkFightInitInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.pve.PKFightInitInfo pkFightInitInfo
        {
            get { return _pkFightInitInfo; }
            set { _pkFightInitInfo = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface member, so the extension store is reached only through IExtensible,
        /// as protobuf-net does, and not through the public properties.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
