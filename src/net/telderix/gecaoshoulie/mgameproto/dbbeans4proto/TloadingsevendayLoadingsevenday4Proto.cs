/*
 * Holds one seven-day login reward entry as a protobuf-net message. Only id and the three
 * bookkeeping fields carry wire tags, so only they survive a serialize and read.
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
		/// This and the next four properties have no ProtoMember tag, so protobuf-net neither
		/// writes nor reads them; their values stay only in memory.
		/// </summary>
		[DefaultValue(default(int))]
		public int expendCurrencyType
		{
			get { return _expendCurrencyType; }
			set { _expendCurrencyType = value; }
		}
  		  private int _expendCurrencyNum;
		[DefaultValue(default(int))]
		public int expendCurrencyNum
		{
			get { return _expendCurrencyNum; }
			set { _expendCurrencyNum = value; }
		}
  		  private string _itemReward = string.Empty;
		[DefaultValue("")]
		public string itemReward
		{
			get { return _itemReward; }
			set { _itemReward = value; }
		}
  		  private int _showMechaId;
		[DefaultValue(default(int))]
		public int showMechaId
		{
			get { return _showMechaId; }
			set { _showMechaId = value; }
		}
  		  private string _txt = string.Empty;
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
