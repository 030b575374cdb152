/*
 * Asks the server to add one player, given by targetPlayerId, to a filter list.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.social
{
	[global::ProtoBuf.ProtoContract(Name="SocialAdd2FilterListProtoBufRequest")]
	[global::System.Serializable]
	public class SocialAdd2FilterListProtoBufRequest : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Player id 0 matches the default and is omitted when written, so the server receives a
		/// message with no target at all.
		/// </summary>
		private int _targetPlayerId;
		private global::ProtoBuf.IExtension extensionObject;
        public SocialAdd2FilterListProtoBufRequest() {}
		
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="targetPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int targetPlayerId
		{
			get { return _targetPlayerId; }
			set { _targetPlayerId = value; }
		}

		
		#region IExtensible Members
		/// <summary>
		/// Unknown tags are parked in extensionObject rather than dropped.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
