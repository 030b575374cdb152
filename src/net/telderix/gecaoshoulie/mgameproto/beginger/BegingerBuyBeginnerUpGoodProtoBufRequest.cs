/*
 * Asks to buy a newcomer upgrade good, naming it by a reward id in field 1 and an item id in field
 * 2. The response repeats both ids and returns this request in field 199.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.beginger
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name="BegingerBuyBeginnerUpGoodProtoBufRequest")]
	public class BegingerBuyBeginnerUpGoodProtoBufRequest : global::ProtoBuf.IExtensible
	{
		public BegingerBuyBeginnerUpGoodProtoBufRequest()
		{
		}
		
		private int _targetRewardId = default(int);
		/// <summary>
		/// Field 1; 0 is the default and is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetRewardId
		{
			get { return _targetRewardId; }
			set { _targetRewardId = value; }
		}
		private int _targetItemId = default(int);
		/// <summary>
		/// Field 2; like field 1, it is only sent when nonzero, so a reader cannot tell an explicit
		/// 0 from an absent field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetItemId
		{
			get { return _targetItemId; }
			set { _targetItemId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
