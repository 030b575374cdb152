/*
 * Carries a single integer point count for the beginner notification, with protobuf-net setting it
 * through the property.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyBeginnerPointsInfoChangeChanged")]
	public class DataNotifyBeginnerPointsInfoChangeChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyBeginnerPointsInfoChangeChanged() {}
		
		/// <summary>
		/// This field uses tag 2 and no tag 1 is declared, so a field 1 sent by the server would go
		/// to the extension object instead. A zero count is omitted on the wire, and a missing
		/// field reads as zero.
		/// </summary>
		private int _currentStartUpPoints = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"currentStartUpPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int currentStartUpPoints
		{
			get { return _currentStartUpPoints; }
			set { _currentStartUpPoints = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
