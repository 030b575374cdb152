/*
 * Defines a protobuf-net request message with one optional field, tag 1, holding the reward-fetch
 * content; unrecognized fields read from the wire are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.activity {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityfetchAvailableActivityRewardProtoBufRequest")]
    public class ActivityfetchAvailableActivityRewardProtoBufRequest : global::ProtoBuf.IExtensible
    {
        private net.telderix.gecaoshoulie.mgameproto.activity.ActivitiesFetchRewardContentInfo _fetchContent;
        /// <summary>
        /// With IsRequired false, a null value is left out when the message is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fetchContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.activity.ActivitiesFetchRewardContentInfo fetchContent
        {
            get { return _fetchContent; }
            set { _fetchContent = value; }
        }
        /// <summary>
        /// Stays null until GetExtensionObject is called with createIfMissing true, which creates
        /// it in place through the ref argument.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
