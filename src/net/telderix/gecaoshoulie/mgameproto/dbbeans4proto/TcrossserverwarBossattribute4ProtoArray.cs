/*
 * Carries a list of boss-attribute records plus two long timestamps as one protobuf-net message,
 * and it is the payload type nested inside the boss-attribute data page. The timestamps are fixed
 * 8-byte fields under tags 1 and 8, omitted while zero. Every list element is written as a
 * separate tag-2 entry, and undeclared tags survive in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using UnityEngine;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{ 

	/// <summary>
	/// Tcrosserverwar 带时间搓的数据 
	/// </summary>
    [Serializable, ProtoContract(Name = @"TcrossserverwarBossattribute4ProtoArray")]
	public class TcrossserverwarBossattribute4ProtoArray : IExtensible
	{
		private long _lastUpdateTime;
		private long _lastUpdatedTime;
        private readonly System.Collections.Generic.List<TcrossserverwarBossattribute4Proto> _tcrossserverwarBossattributeItems = new System.Collections.Generic.List<TcrossserverwarBossattribute4Proto>();

        [ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        [ProtoMember(2, Name = @"tcrossserverwarBossattributeItems", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<TcrossserverwarBossattribute4Proto> tcrossserverwarBossattributeItems
        {
            get { return _tcrossserverwarBossattributeItems; }
        }

        /// <summary>
        /// Despite the near-identical name, this is a separate field from lastUpdateTime: it uses
        /// tag 8 versus tag 1, so each is read and written independently.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
