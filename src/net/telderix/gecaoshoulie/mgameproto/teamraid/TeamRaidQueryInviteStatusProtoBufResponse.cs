/*
 * Mirrors the invite-status request's two repeated id fields at the same tags 1 and 2 and adds,
 * under tag 199, a nested object of the request type, so one reply can carry a request alongside
 * the id lists it returns.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
    
    [global::System.Serializable, ProtoContract(Name=@"TeamRaidQueryInviteStatusProtoBufResponse")]
    public class TeamRaidQueryInviteStatusProtoBufResponse : IExtensible
    {
        /// <summary>
        /// Null unless set; with DefaultValue(null) and IsRequired false, a null value is skipped
        /// on write, and a reply without tag 199 reads back as null.
        /// </summary>
        private TeamRaidQueryInviteStatusProtoBufRequest _orgReqObj;
        private readonly List<int> _captainId = new List<int>();
        private readonly List<long> _teamId = new List<long>();
        private IExtension extensionObject;

        public TeamRaidQueryInviteStatusProtoBufResponse() {}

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

        [ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public TeamRaidQueryInviteStatusProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
