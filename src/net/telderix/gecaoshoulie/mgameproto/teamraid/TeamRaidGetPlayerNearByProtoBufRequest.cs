/*
 * Holds a position as longitude and latitude doubles for a nearby-player query. Both start at 0.0,
 * the value their DefaultValue attributes also name.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
	[Serializable, ProtoContract(Name="TeamRaidGetPlayerNearByProtoBufRequest")]
	public class TeamRaidGetPlayerNearByProtoBufRequest : IExtensible
	{
		private double _longitude;
		private double _latitude;
		private IExtension extensionObject;
		/// <summary>
		/// Longitude is declared first and latitude second, the reverse of the common
		/// latitude-then-longitude order, so set each one by name.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"longitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[DefaultValue(0.0)]
		public double longitude
		{
			get
			{
				return this._longitude;
			}
			set
			{
				this._longitude = value;
			}
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"latitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[DefaultValue(0.0)]
		public double latitude
		{
			get
			{
				return this._latitude;
			}
			set
			{
				this._latitude = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
