/*
 * Pairs a fellow's player id with a zone id, both varints under tags 1 and 2, and TeamInfo keeps a
 * list of these so each member id travels with its zone. A zero in either field is not written and
 * reads back as 0.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
	[Serializable, ProtoContract(Name="FellowIdZonePair")]
	public class FellowIdZonePair : IExtensible
	{
		private int _fellowId;
		private int _zoneId;
		private IExtension extensionObject;
		[ProtoMember(1, IsRequired=false, Name="fellowId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int fellowId
		{
			get
			{
				return this._fellowId;
			}
			set
			{
				this._fellowId = value;
			}
		}
		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="zoneId", DataFormat=DataFormat.TwosComplement)]
		public int zoneId
		{
			get
			{
				return this._zoneId;
			}
			set
			{
				this._zoneId = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
