/*
 * Returns a single int status under tag 1 and, under tag 199, an optional nested object of the
 * auto-join switch request type; unrecognised fields are preserved through the extension store.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
    [global::System.Serializable, ProtoContract(Name=@"TeamRaidSwitchAutoJoinModeProtoBufResponse")]
    public class TeamRaidSwitchAutoJoinModeProtoBufResponse : IExtensible
    {
        private int _newestAutoJoinStatus = default(int);
        private TeamRaidSwitchAutoJoinModeProtoBufRequest _orgReqObj;
        private IExtension extensionObject;
        public TeamRaidSwitchAutoJoinModeProtoBufResponse() {}

        /// <summary>
        /// Because the default is 0, protobuf-net skips writing a 0 status, so a receiver sees the
        /// same 0 whether the sender set it or left the field out.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"newestAutoJoinStatus", DataFormat = DataFormat.TwosComplement)]
        public int newestAutoJoinStatus
        {
            get { return _newestAutoJoinStatus; }
            set { _newestAutoJoinStatus = value; }
        }
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = DataFormat.Default)]
        public TeamRaidSwitchAutoJoinModeProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        /// <summary>
        /// Passes the extension field by reference so the store is created on first use, and only
        /// when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
