/*
 * Wraps one SevenDayLoginInfoV2 in field 1 of the seven-day login notification. Fields this class
 * does not declare are kept through the extension object.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyBeginnerSevenDayLoginInfoChanged")]
	public class DataNotifyBeginnerSevenDayLoginInfoChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyBeginnerSevenDayLoginInfoChanged() {}
		
		/// <summary>
		/// This is null when the message has no field 1, which is also what a null value produces
		/// when written.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.activity.SevenDayLoginInfoV2 _sevenDayLoginInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sevenDayLoginInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.activity.SevenDayLoginInfoV2 sevenDayLoginInfo
		{
			get { return _sevenDayLoginInfo; }
			set { _sevenDayLoginInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
