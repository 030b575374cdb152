/*
 * Asks for the player's newcomer reward status; it declares no fields, so it serializes to zero
 * bytes unless extension data was stored.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.beginger
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name="BegingerGetBeginnerRewardInfoProtoBufRequest")]
	public class BegingerGetBeginnerRewardInfoProtoBufRequest : global::ProtoBuf.IExtensible
	{
		public BegingerGetBeginnerRewardInfoProtoBufRequest()
		{
		}
		
		/// <summary>
		/// Filled only when a peer sends fields this class does not declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
