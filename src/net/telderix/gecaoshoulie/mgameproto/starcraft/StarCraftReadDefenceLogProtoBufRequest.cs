/*
 * Defines a protobuf-net message whose only field is an optional error-info object under field
 * number 1, plus storage for fields read from the wire that the contract does not declare.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.starcraft
{
	[Serializable, ProtoContract(Name=@"StarCraftReadDefenceLogProtoBufRequest")]
	public class StarCraftReadDefenceLogProtoBufRequest : IExtensible
	{
		public StarCraftReadDefenceLogProtoBufRequest()
		{}
		private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
		/// <summary>
		/// Field number 1 is the wire identity, so changing it breaks compatibility with existing
		/// peers; a null value is left out of the output.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
		{
			get { return _errInfo; }
			set { _errInfo = value; }
		}
		private IExtension extensionObject;
		/// <summary>
		/// Creates the extension store only when createIfMissing is true; otherwise it may return
		/// null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
