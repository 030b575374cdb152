/*
 * Wraps a single PlayerRankInfo that the server pushes in field 1. protobuf-net sets it through
 * the property setter, and any undeclared fields go to the extension object.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyRankingGatherPlayerRankInfoChanged")]
	public class DataNotifyRankingGatherPlayerRankInfoChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyRankingGatherPlayerRankInfoChanged() {}

		/// <summary>
		/// This is null whenever the message omits field 1, so readers must check it before
		/// dereferencing.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.ranking.PlayerRankInfo _playerRankInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerRankInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.ranking.PlayerRankInfo playerRankInfo
		{
			get { return _playerRankInfo; }
			set { _playerRankInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
