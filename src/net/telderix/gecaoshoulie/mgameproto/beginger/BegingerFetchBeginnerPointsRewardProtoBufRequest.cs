/*
 * Asks to claim a newcomer points reward, identified by the integer in field 1. The matching
 * response returns that id and this request under field 199.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.beginger
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name="BegingerFetchBeginnerPointsRewardProtoBufRequest")]
	public class BegingerFetchBeginnerPointsRewardProtoBufRequest : global::ProtoBuf.IExtensible
	{
		public BegingerFetchBeginnerPointsRewardProtoBufRequest()
		{
		}
		
		private int _targetRewardId = default(int);
		/// <summary>
		/// Written as a varint only when nonzero, because 0 equals the declared default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetRewardId
		{
			get { return _targetRewardId; }
			set { _targetRewardId = value; }
		}
		/// <summary>
		/// Created lazily by protobuf-net to hold unrecognised fields.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
