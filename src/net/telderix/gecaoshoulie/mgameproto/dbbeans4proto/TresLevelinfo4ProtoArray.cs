/*
 * Wraps a list of level records together with two long time values for sending as one message.
 * Each item in the list is written under field 5 as its own length-prefixed nested message
 * carrying its full level encoding, so the message grows with every record added. The list is
 * created with the instance and has no setter, so it is never null and reading into an existing
 * instance appends to it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TresLevelinfo4ProtoArray")]
    public class TresLevelinfo4ProtoArray : global::ProtoBuf.IExtensible
    {
        private long _lastUpdateTime;
        private long _lastUpdatedTime;
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Filled only through the getter; items are written in list order, and reading adds them
        /// in the order they appear in the input.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TresLevelinfo4Proto> _tresLevelinfoItems = new global::System.Collections.Generic.List<TresLevelinfo4Proto>();
		
		public TresLevelinfo4ProtoArray() {
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
		/// <summary>
		/// Optional with a default of 0, so a zero time is not written; it sits under field 1,
		/// separate from lastUpdatedTime under field 8.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime {
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		[global::ProtoBuf.ProtoMember(5, Name=@"tresLevelinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TresLevelinfo4Proto> tresLevelinfoItems
        {
            get { return _tresLevelinfoItems; }
        }
		
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime {
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
	}
}
