/*
 * Holds one seven-day login reward entry as a protobuf-net message: id at tag 1, the reward
 * fields at tags 2 to 6 and the three bookkeeping fields at tags 189 to 191.
 */
using ProtoBuf;
using System.ComponentModel;
using System;
			
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name = @"TloadingsevendayLoadingsevenday4Proto")]
    public class TloadingsevendayLoadingsevenday4Proto : IExtensible
    {

  		  private int _id;
		/// <summary>
		/// Tag 1 is marked required, so protobuf-net writes it even when it is 0.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
  		  private int _expendCurrencyType;
		/// <summary>
		/// Tag 2; the next four properties follow at tags 3 to 6.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = @"expendCurrencyType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int expendCurrencyType
		{
			get { return _expendCurrencyType; }
			set { _expendCurrencyType = value; }
		}
  		  private int _expendCurrencyNum;
		[ProtoMember(3, IsRequired = false, Name = @"expendCurrencyNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int expendCurrencyNum
		{
			get { return _expendCurrencyNum; }
			set { _expendCurrencyNum = value; }
		}
  		  private string _itemReward = string.Empty;
		[ProtoMember(4, IsRequired = false, Name = @"itemReward", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string itemReward
		{
			get { return _itemReward; }
			set { _itemReward = value; }
		}
  		  private int _showMechaId;
		[ProtoMember(5, IsRequired = false, Name = @"showMechaId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int showMechaId
		{
			get { return _showMechaId; }
			set { _showMechaId = value; }
		}
  		  private string _txt = string.Empty;
		[ProtoMember(6, IsRequired = false, Name = @"txt", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string txt
		{
			get { return _txt; }
			set { _txt = value; }
		}
  		  private long _added_time_long;
		/// <summary>
		/// Optional with DefaultValue 0: protobuf-net skips it while 0, and a message without it
		/// reads back as 0. TwosComplement is a plain varint, so -1 would take ten bytes.
		/// </summary>
		[ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
  		  private long _lastupdated_time_long;
		[ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
  		  private int _del_flag;
		[ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}

        /// <summary>
        /// Keeps fields with unknown tags so a read and rewrite preserves them; created only when
        /// createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
}
