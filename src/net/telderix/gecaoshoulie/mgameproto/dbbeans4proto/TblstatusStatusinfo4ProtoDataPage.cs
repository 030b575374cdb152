/*
 * Pairs one status array message with three required integer counters in a protobuf-net message.
 * The array carries the entries and the counters sit beside it.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [ProtoContract(Name = "TblstatusStatusinfo4ProtoDataPage")]
    [Serializable]
    public class TblstatusStatusinfo4ProtoDataPage : IExtensible
    {
        public TblstatusStatusinfo4ProtoDataPage() { }

        /// <summary>
        /// Required, but the reference has no initialiser, so it is null after construction until
        /// it is assigned.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"tblstatusStatusinfoArray", DataFormat = DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblstatusStatusinfo4ProtoArray tblstatusStatusinfoArray { get; set; }

        /// <summary>
        /// This and the next two counters are required, so each is written even when 0. They use
        /// plain varints.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = DataFormat.TwosComplement)]
        public int totalCount { get; set; }

        [ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = DataFormat.TwosComplement)]
        public int pageSize { get; set; }

        [ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = DataFormat.TwosComplement)]
        public int pageNo { get; set; }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
