/*
 * Lists the ids of friendships that were given up, as repeated ints at tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::ProtoBuf.ProtoContract(Name=@"DataNotifyGiveUpFriendshipChanged")]
	[global::System.Serializable]
	public class DataNotifyGiveUpFriendshipChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyGiveUpFriendshipChanged() {}
		
		/// <summary>
		/// Not marked packed, so each id is written with its own tag. Duplicate ids in the wire
		/// data become duplicate list entries, because nothing here removes them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _friendIdList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"friendIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> friendIdList
		{
			get { return _friendIdList; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
