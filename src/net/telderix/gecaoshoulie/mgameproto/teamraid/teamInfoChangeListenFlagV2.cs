/*
 * Pairs a raid id with a player id, both varints under tags 1 and 2 that are omitted when 0. A
 * negative id would take ten bytes on the wire, because TwosComplement does not zigzag-encode.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
	[Serializable, ProtoContract(Name="teamInfoChangeListenFlagV2")]
	public class teamInfoChangeListenFlagV2 : IExtensible
	{
		private int _raidId;
		private int _playerId;
		private IExtension extensionObject;
		[DefaultValue(0), ProtoMember(1, IsRequired=false, Name="raidId", DataFormat=DataFormat.TwosComplement)]
		public int raidId
		{
			get
			{
				return this._raidId;
			}
			set
			{
				this._raidId = value;
			}
		}
		[ProtoMember(2, IsRequired=false, Name="playerId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int playerId
		{
			get
			{
				return this._playerId;
			}
			set
			{
				this._playerId = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
