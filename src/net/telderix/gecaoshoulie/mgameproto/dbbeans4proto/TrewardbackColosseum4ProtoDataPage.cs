/*
 * Carries one page of colosseum recovery rows: a reference to a TrewardbackColosseum4ProtoArray
 * plus three paging integers. The integers are marked IsRequired, so protobuf-net writes them even
 * when they are zero. The array reference starts out null and stays null until it is assigned.
 */
using System;
using System.Security;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardbackColosseum4ProtoDataPage")]
    public class TrewardbackColosseum4ProtoDataPage : global::ProtoBuf.IExtensible
    {
		public TrewardbackColosseum4ProtoDataPage() {}

		/// <summary>
		/// There is no initializer, so this is null on a new page; check for null before using
		/// trewardbackColosseumArray.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackColosseum4ProtoArray _trewardbackColosseumArray;
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;
		private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		 		 
		/// <summary>
		/// Assigning stores the given reference itself, so later changes to that array's list show
		/// through this page.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trewardbackColosseumArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackColosseum4ProtoArray trewardbackColosseumArray {
			get {
				return _trewardbackColosseumArray;
			}
			set {
				_trewardbackColosseumArray = value;
			}
		}
		/// <summary>
		/// Required tags 2, 3 and 4 are always emitted. For example, a page with totalCount 0 still
		/// writes the key byte 16 followed by the value byte 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount {
			get {
				return _totalCount;
			}
			set {
				_totalCount = value;
			}
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize {
			get {
				return _pageSize;
			}
			set {
				_pageSize = value;
			}
		}
		/// <summary>
		/// Nothing ties pageNo to pageSize or totalCount, so negative or out-of-range values are
		/// kept as given.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo {
			get {
				return _pageNo;
			}
			set {
				_pageNo = value;
			}
		}
	}
}
