/*
 * Describes one diamond-spending rebate tier: an id, a diamond count and the reward text, plus the
 * same created, updated and deleted markers at tags 189 to 191 that the fetch record uses. Only
 * consumptionId is required; the rest are optional with defaults, so protobuf-net omits any field
 * equal to its default, and a reader falls back to that default.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    /// <remarks>
    /// scheme:ToperateactivityConsumerrebate4Proto
    /// table:t_operateactivity_consumerebate[t_operateactivity_consumerebate]
    /// create time:2015-01-17 03:55:43
    /// </remarks>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityConsumerrebate4Proto")]
	public class ToperateactivityConsumerrebate4Proto : global::ProtoBuf.IExtensible
	{

        /// <summary>
        /// Required key, always written even when it is zero.
        /// </summary>
        private int _consumptionId;
        /// <summary>
        /// Zero doubles as the default, so a tier with a zero diamond count sends no field 2 at
        /// all.
        /// </summary>
        private int _consumptionDiamondsNumber = default(int);
        /// <summary>
        /// Starts as an empty string rather than null, and that same value is the declared default,
        /// so an unset reward is skipped on the wire and reads back as empty; this field uses tag
        /// 6, which leaves tags 3 to 5 unused.
        /// </summary>
        private string _itemReward = "";
        /// <summary>
        /// Both times travel as varints behind two-byte tags, and a time of zero is not sent.
        /// </summary>
        private long _added_time_long = default(long);
        private long _lastupdated_time_long  = default(long);
        /// <summary>
        /// Sent only when non-zero, so an instance with the flag at zero carries no field 191.
        /// </summary>
        private int _del_flag = default(int);
		private global::ProtoBuf.IExtension extensionObject;

        /// <remarks>
        /// 消费编号.
        /// </remarks>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"consumptionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int consumptionId
        {
            get { return _consumptionId; }
            set { _consumptionId = value; }
        }

        /// <remarks>
        /// 消费钻石数.
        /// </remarks>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"consumptionDiamondsNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int consumptionDiamondsNumber
        {
            get { return _consumptionDiamondsNumber; }
            set { _consumptionDiamondsNumber = value; }
        }

        /// <remarks>
        /// 奖品.
        /// </remarks>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string itemReward
        {
            get { return _itemReward; }
            set { _itemReward = value; }
        }

        /// <remarks>
        /// 添加时间[long].
        /// </remarks>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        /// <remarks>
        /// 最后更新时间[long].
        /// </remarks>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        /// <remarks>
        /// 删除标记，1：表示删除 0：表示没删.
        /// </remarks>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
		/// <summary>
		/// Supports protobuf-net's extension handling so that unrecognized fields survive a round
		/// trip; the store is created only on demand.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
