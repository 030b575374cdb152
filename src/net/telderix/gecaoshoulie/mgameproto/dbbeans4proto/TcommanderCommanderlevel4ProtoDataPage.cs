/*
 * Carries one page of commander level records: the array message plus totalCount, pageSize and
 * pageNo. All four members are required, so each is written even when it is zero. The class only
 * stores these values; it does not compute or check how pageNo, pageSize and totalCount relate.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[Serializable, ProtoContract(Name=@"TcommanderCommanderlevel4ProtoDataPage")]
	public class TcommanderCommanderlevel4ProtoDataPage : IExtensible
	{
		
		private TcommanderCommanderlevel4ProtoArray _tcommanderCommanderlevelArray;
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;
		private IExtension extensionObject;
		public TcommanderCommanderlevel4ProtoDataPage() {}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		/// <summary>
		/// This member is required but holds a reference type. It starts null because the
		/// constructor leaves it unassigned.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"tcommanderCommanderlevelArray", DataFormat = DataFormat.Default)]
		public TcommanderCommanderlevel4ProtoArray tcommanderCommanderlevelArray
		{
			get { return _tcommanderCommanderlevelArray; }
			set { _tcommanderCommanderlevelArray = value; }
		}
		
		[ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		
		[ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		
		[ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
	}
	
}
