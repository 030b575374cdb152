/*
 * Holds PlayerPlayProgressInfo entries as repeated field 1 of a protobuf-net message. Fields it
 * does not declare are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.herogrow;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyPlayerPlayProgressInfoChanged")]
	public class DataNotifyPlayerPlayProgressInfoChanged : IExtensible
	{
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		
		/// <summary>
		/// The list is never replaced. Decoding appends to this same instance, and an empty list is
		/// not written.
		/// </summary>
		private readonly List<PlayerPlayProgressInfo> _playerPlayProgressInfo = new List<PlayerPlayProgressInfo>();
		[ProtoMember(1, DataFormat=DataFormat.Default, Name="playerPlayProgressInfo")]
		public List<PlayerPlayProgressInfo> playerPlayProgressInfo
		{
			get
			{
				return this._playerPlayProgressInfo;
			}
		}
	}
}
