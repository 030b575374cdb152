/*
 * Holds two repeated id lists, 32-bit captain ids under tag 1 and 64-bit team ids under tag 2,
 * serialized by protobuf-net; fields it does not recognise on read are stored in an extension
 * object and written back out.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
    [global::System.Serializable, ProtoContract(Name=@"TeamRaidQueryInviteStatusProtoBufRequest")]
    public class TeamRaidQueryInviteStatusProtoBufRequest : IExtensible
    {
        /// <summary>
        /// Readonly with a getter only, so deserializing appends into this same list; an empty list
        /// writes nothing.
        /// </summary>
        private readonly List<int> _captainId = new List<int>();
        private readonly List<long> _teamId = new List<long>();
        private IExtension extensionObject;

        public TeamRaidQueryInviteStatusProtoBufRequest() {}

        [ProtoMember(1, Name=@"captainId", DataFormat = DataFormat.TwosComplement)]
        public List<int> captainId
        {
            get { return _captainId; }
        }

        [ProtoMember(2, Name=@"teamId", DataFormat = DataFormat.TwosComplement)]
        public List<long> teamId
        {
            get { return _teamId; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
