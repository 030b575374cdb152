/*
 * Describes one boss-attribute record as a protobuf-net message: an id, a boss id, two long time
 * values and a flag, each written as a fixed-width field. Only id is required and always written.
 * The other four are skipped on the wire while they equal zero, so a reader cannot tell an absent
 * field from a zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{ 
    [Serializable, ProtoContract(Name = @"TcrossserverwarBossattribute4Proto")]
	public class TcrossserverwarBossattribute4Proto : IExtensible
	{
		private int _id;
		private int _bossId;
		private long _added_time_long;
		private long _lastupdated_time_long;
		private int _del_flag;


        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(24, IsRequired = false, Name = @"bossId", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(int))]
        public int bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }

        [ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        [ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        /// <summary>
        /// This field costs four value bytes plus a two-byte key. The key is tag 191 shifted left
        /// by three plus wire type 5, which gives 1533 and needs two varint bytes. A del_flag of 1
        /// therefore takes 6 bytes, and changing the tag number breaks the mapping from existing
        /// encoded data.
        /// </summary>
        [ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
