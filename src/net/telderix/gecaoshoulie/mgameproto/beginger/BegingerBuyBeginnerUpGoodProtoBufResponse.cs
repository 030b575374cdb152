/*
 * Returns the outcome of buying a newcomer upgrade good: the reward id and item id as the server
 * reports them, plus the original request in field 199. Fields 1 and 2 use the same tags and
 * encoding as the request, so both messages decode the ids the same way.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.beginger
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name="BegingerBuyBeginnerUpGoodProtoBufResponse")]
	public class BegingerBuyBeginnerUpGoodProtoBufResponse : global::ProtoBuf.IExtensible
	{
		public BegingerBuyBeginnerUpGoodProtoBufResponse()
		{
		}
		
		private int _targetRewardId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetRewardId
		{
			get { return _targetRewardId; }
			set { _targetRewardId = value; }
		}
		private int _targetItemId = default(int);
		/// <summary>
		/// Field 2; omitted when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetItemId
		{
			get { return _targetItemId; }
			set { _targetItemId = value; }
		}
		private BegingerBuyBeginnerUpGoodProtoBufRequest _orgReqObj = null;
		/// <summary>
		/// Null by default and then not written; when set, it is encoded as a nested message
		/// carrying its own fields 1 and 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BegingerBuyBeginnerUpGoodProtoBufRequest orgReqObj
		{
			get { return _orgReqObj; }
			set { _orgReqObj = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
