/*
 * Holds a list of TguardbaseGuardbaserank4Proto rows as repeated tag 2, together with two optional
 * long times under tags 1 and 8 that are omitted from the wire while zero.
 */
using System;
using System.ComponentModel;
using System.Security;
using System.Collections.Generic;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TguardbaseGuardbaserank4ProtoArray")]
    public class TguardbaseGuardbaserank4ProtoArray : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created once and has no setter, so protobuf-net adds decoded rows into this
        /// same instance. It is never null, and an empty list writes no tag-2 entries at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TguardbaseGuardbaserank4Proto> _tguardbaseGuardbaserankItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TguardbaseGuardbaserank4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tguardbaseGuardbaserankItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TguardbaseGuardbaserank4Proto> tguardbaseGuardbaserankItems
        {
            get { return _tguardbaseGuardbaserankItems; }
        }
        
		private long _lastUpdateTime = default(long);
		/// <summary>
		/// This tag 1 field is declared after the list's tag 2, and the other time sits at tag 8.
		/// The tag numbers, not the declaration order or the near-identical names, tell the two
		/// times apart on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		private long _lastUpdatedTime = default(long);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Same extension store as the row class: undeclared tags are kept on read and re-emitted
        /// on write.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
