/*
 * Wraps one ConstellationInfoArray sent in field 1. The message adds no other data, so any
 * undeclared field is routed to the lazily created extension object.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyConstellationInfoChanged")]
	public class DataNotifyConstellationInfoChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyConstellationInfoChanged() {}
		
		/// <summary>
		/// This stays null if the server leaves out field 1, and a null value is never serialized.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.constellation.ConstellationInfoArray _constellationInfoArray = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"constellationInfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.constellation.ConstellationInfoArray constellationInfoArray
		{
			get { return _constellationInfoArray; }
			set { _constellationInfoArray = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
