/*
 * Has no fields of its own, so it serializes to an empty body; only fields kept in the extension
 * store by an earlier read are written back out.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
    [global::System.Serializable, ProtoContract(Name=@"TeamRaidSwitchAutoJoinModeProtoBufRequest")]
    public class TeamRaidSwitchAutoJoinModeProtoBufRequest : IExtensible
    {
        private IExtension extensionObject;
        public TeamRaidSwitchAutoJoinModeProtoBufRequest() {}

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
