/*
 * Pairs one arena entry array with paging counters to form a single page of a result set. The
 * array reference is kept exactly as assigned and is null on a new page. The three counters record
 * which page this is, its size, and how many entries exist in total.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardbackArena4ProtoDataPage")]
	public class TrewardbackArena4ProtoDataPage : global::ProtoBuf.IExtensible
	{

		private TrewardbackArena4ProtoArray _trewardbackArenaArray;
		/// <summary>
		/// No instance is created here, so callers must check for null before reading items from a
		/// freshly built page.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trewardbackArenaArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TrewardbackArena4ProtoArray trewardbackArenaArray
		{
			get { return _trewardbackArenaArray; }
			set { _trewardbackArenaArray = value; }
		}
		private int _totalCount;
		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it is 0, unlike the optional
		/// timestamps of the array.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		private int _pageSize;
		/// <summary>
		/// pageSize, pageNo and totalCount are stored as given and never derived from each other;
		/// for example, 45 entries at 20 per page need ceil(45/20) = 3 pages, computed by the
		/// caller.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		private int _pageNo;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Holds unknown wire fields so they are written back on re-serialization.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}

#pragma warning restore CS1591, CS0612, CS3021
