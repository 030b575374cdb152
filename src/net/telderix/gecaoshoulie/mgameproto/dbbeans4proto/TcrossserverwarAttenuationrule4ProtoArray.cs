/*
 * Bundles a list of attenuation-rule records with two timestamps into one protobuf-net message.
 * The timestamps are fixed 8-byte fields under tags 1 and 8, and each is omitted while it is zero.
 * Each list element is written as its own length-delimited tag-2 entry. Reading fills the same
 * list, and fields under any tag not declared here go into the extension object and are written
 * back out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// Tcrossserverwar 带时间搓的数据 
    /// </summary>
    [Serializable, ProtoContract(Name = @"TcrossserverwarAttenuationrule4ProtoArray")]
    public class TcrossserverwarAttenuationrule4ProtoArray : IExtensible
    {
        private long _lastUpdateTime;
        private long _lastUpdatedTime;
        /// <summary>
        /// The list is readonly and created inline, so it is never null after construction or
        /// deserialization. An empty list writes nothing for tag 2 and reads back empty.
        /// </summary>
        private readonly System.Collections.Generic.List<TcrossserverwarAttenuationrule4Proto> _tcrossserverwarAttenuationruleItems = new System.Collections.Generic.List<TcrossserverwarAttenuationrule4Proto>();

        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        [ProtoMember(2, Name = @"tcrossserverwarAttenuationruleItems", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<TcrossserverwarAttenuationrule4Proto> tcrossserverwarAttenuationruleItems
        {
            get { return _tcrossserverwarAttenuationruleItems; }
        }

        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
