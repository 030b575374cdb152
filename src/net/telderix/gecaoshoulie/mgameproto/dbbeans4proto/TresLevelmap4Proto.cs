/*
 * Holds one map entry as a protobuf-net message: a required integer id, a type string, a name
 * string, two long time values and an integer deletion marker. Both strings start as empty and are
 * left out of the output when empty, so a reader gets "" for them. The markers use field numbers
 * 189 to 191 and the same encoding as those in TresLevelinfo4Proto, and they are omitted while
 * they are 0. Unknown incoming fields are kept in extensionObject so they are written back out.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TresLevelmap4Proto")]
    public class TresLevelmap4Proto : global::ProtoBuf.IExtensible
    {
        private int _id;
        /// <summary>
        /// Strings start empty, matching their DefaultValue of "", so a fresh instance never
        /// returns null and writes neither string.
        /// </summary>
        private string _mapType = string.Empty;
        private string _mapName = string.Empty;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        private global::ProtoBuf.IExtension extensionObject;
		
		public TresLevelmap4Proto() {
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
		/// <summary>
		/// Required, so it is written even when 0, for example a new entry whose id has not been
		/// assigned yet still carries id 0 on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id {
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"mapType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mapType
        {
            get { return _mapType; }
            set { _mapType = value; }
        }
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"mapName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mapName
        {
            get { return _mapName; }
            set { _mapName = value; }
        }
		
		/// <summary>
		/// Optional longs with a default of 0; a zero time is omitted and reads back as 0, so zero
		/// cannot be told apart from an unset time.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long {
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long {
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag {
			get { return _del_flag; }
			set { _del_flag = value; }
		}
	}
	
}
