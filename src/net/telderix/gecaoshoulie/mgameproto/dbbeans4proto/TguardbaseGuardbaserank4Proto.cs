/*
 * Describes one ranking bracket row: a required id, three optional integers for the bracket bounds
 * and its reward, and three bookkeeping fields under high tags 189 to 191. Only id is always
 * written. Every other field is left off the wire while it equals zero, and a reader that gets no
 * value keeps the zero from its initializer. As a result, zero and absent look the same to the
 * receiver.
 */
using System;
using System.ComponentModel;
using System.Security;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TguardbaseGuardbaserank4Proto")]
    public class TguardbaseGuardbaserank4Proto : global::ProtoBuf.IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _rankUp = default(int);
        /// <summary>
        /// With IsRequired false and DefaultValue 0, protobuf-net skips rankUp when it is 0; the
        /// same rule holds for rankDown and rewardId below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankUp
        {
            get { return _rankUp; }
            set { _rankUp = value; }
        }
        private int _rankDown = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rankDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankDown
        {
            get { return _rankDown; }
            set { _rankDown = value; }
        }
        private int _rewardId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardId
        {
            get { return _rewardId; }
            set { _rewardId = value; }
        }
		private long _added_time_long = default(long);
		/// <summary>
		/// Tags from 16 up need a two-byte key. For example, 189 shifted left three bits gives
		/// 1512, which is above 127, so each of these last three fields costs two key bytes
		/// whenever it is written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		private long _lastupdated_time_long = default(long);
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		private int _del_flag = default(int);
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown tags read from the stream are held in extensionObject and written back out, so
        /// fields this class does not declare survive a read and re-send.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
