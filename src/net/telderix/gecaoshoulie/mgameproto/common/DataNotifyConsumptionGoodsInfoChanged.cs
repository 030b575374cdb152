/*
 * Wraps one ConsumptionGoodsInfo as optional field 1 of a protobuf-net message. Any fields it does
 * not declare are kept in the extension object, so they are written back out again.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.herogrow;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyConsumptionGoodsInfoChanged")]
	public class DataNotifyConsumptionGoodsInfoChanged : IExtensible
	{
		private ConsumptionGoodsInfo _consumptionGoodsInfo;
		/// <summary>
		/// A null value matches the declared default and is left out when writing. A message that
		/// lacks tag 1 reads back with null here, so callers must check for it before use.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="consumptionGoodsInfo", DataFormat=DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ConsumptionGoodsInfo consumptionGoodsInfo
		{
			get
			{
				return this._consumptionGoodsInfo;
			}
			set
			{
				this._consumptionGoodsInfo = value;
			}
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
