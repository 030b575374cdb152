/*
 * Holds the daily top-up reward state the server pushes, as five repeated int lists at protobuf
 * tags 2 to 6. protobuf-net fills the read-only lists in place while reading, so callers read or
 * change the list objects but never replace them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::ProtoBuf.ProtoContract(Name=@"DataNotifyDailyChargeRewardInfoChanged")]
	[global::System.Serializable]
	public class DataNotifyDailyChargeRewardInfoChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyDailyChargeRewardInfoChanged() {}
		
		/// <summary>
		/// There is only a getter because protobuf-net adds each decoded element to this existing
		/// list. A new instance therefore starts with an empty list, and an absent field leaves it
		/// empty rather than null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _avaibableReward = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"avaibableReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> avaibableReward
		{
			get { return _avaibableReward; }
		}
  
		private readonly global::System.Collections.Generic.List<int> _availableExtraReward = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// This field is declared before tags 4 and 3. The tag numbers, not the order of
		/// declaration, fix each field's identity on the wire. Renumbering breaks compatibility
		/// with the other side, while reordering the declarations does not.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"availableExtraReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> availableExtraReward
		{
			get { return _availableExtraReward; }
		}
  
		private readonly global::System.Collections.Generic.List<int> _unavaiableReward = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"unavaiableReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> unavaiableReward
		{
			get { return _unavaiableReward; }
		}
  
		private readonly global::System.Collections.Generic.List<int> _fetchedRewardId = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"fetchedRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> fetchedRewardId
		{
			get { return _fetchedRewardId; }
		}
  
		private readonly global::System.Collections.Generic.List<int> _fetchedExtraRewardId = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(6, Name=@"fetchedExtraRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> fetchedExtraRewardId
		{
			get { return _fetchedExtraRewardId; }
		}
  
		/// <summary>
		/// Stores fields whose tags this class does not declare, so they survive a read followed by
		/// a write. The helper creates this object only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
