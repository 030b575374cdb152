/*
 * Wraps one crystal entry array with the total count, page size and page number of a paged result.
 * The array stays null until a caller assigns it. The counters are plain values with no relation
 * enforced between them.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardbackArmynuclei4ProtoDataPage")]
	public class TrewardbackArmynuclei4ProtoDataPage : global::ProtoBuf.IExtensible
	{

		private TrewardbackArmynuclei4ProtoArray _trewardbackArmynucleiArray;
		/// <summary>
		/// Returns the assigned array as is, possibly null, and shares it with whoever assigned it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trewardbackArmynucleiArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TrewardbackArmynuclei4ProtoArray trewardbackArmynucleiArray
		{
			get { return _trewardbackArmynucleiArray; }
			set { _trewardbackArmynucleiArray = value; }
		}
		private int _totalCount;
		/// <summary>
		/// Required fields are always written, so a total of 0 still appears on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		private int _pageSize;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		private int _pageNo;
		/// <summary>
		/// Stored unchecked; nothing verifies that pageNo is within the page count implied by
		/// totalCount and pageSize, e.g. 45 entries at 20 per page give 3 pages.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Keeps unknown wire fields so they are written back out unchanged.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}

#pragma warning restore CS1591, CS0612, CS3021
