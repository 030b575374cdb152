/*
 * Carries one page of passive-skill rows: the rows sit in a nested array message beside
 * totalCount, pageSize and pageNo, and all four are marked required, so each is written even when
 * zero. Nothing here checks that the array holds at most pageSize rows or that the numbers agree.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	using System;

	#region Messages
	/// <summary>
	/// 被动技能激活条件表
	/// 记录每个角色的不同被动技能激活条件
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContract(Name = "TroleadvancedRolepassive4ProtoDataPage")]
	public class TroleadvancedRolepassive4ProtoDataPage : ProtoBuf.IExtensible {
		/// <summary>
		/// Starts null, because the constructor creates no array, so a new page has none until one
		/// is assigned.
		/// </summary>
		private TroleadvancedRolepassive4ProtoArray _troleadvancedRolepassiveArray;
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;
		private ProtoBuf.IExtension extensionObject;

		public TroleadvancedRolepassive4ProtoDataPage() {
		}

		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		[ProtoBuf.ProtoMember(1, IsRequired = true, Name = "troleadvancedRolepassiveArray", DataFormat = ProtoBuf.DataFormat.Default)]
		public TroleadvancedRolepassive4ProtoArray troleadvancedRolepassiveArray {
			get { return _troleadvancedRolepassiveArray; }
			set {
				_troleadvancedRolepassiveArray = value;
			}
		}
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name = "totalCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount {
			// All three counts use varint encoding, so small values take one byte each on the
			// wire.
			get { return _totalCount; }
			set {
				_totalCount = value;
			}
		}
		[ProtoBuf.ProtoMember(3, IsRequired = true, Name = "pageSize", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize {
			get { return _pageSize; }
			set {
				_pageSize = value;
			}
		}
		[ProtoBuf.ProtoMember(4, IsRequired = true, Name = "pageNo", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo {
			get { return _pageNo; }
			set {
				_pageNo = value;
			}
		}
	}
	#endregion
}
