/*
 * Carries one page of energy-guardian recovery rows: a TrewardbackEnergyguardian4ProtoArray
 * reference plus required total, size and page-number integers. Because those integers are
 * IsRequired, protobuf-net always writes them, even when they are zero. The array reference is
 * null until a caller assigns one.
 */
using System;
using System.Security;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardbackEnergyguardian4ProtoDataPage")]
    public class TrewardbackEnergyguardian4ProtoDataPage : global::ProtoBuf.IExtensible
    {
		public TrewardbackEnergyguardian4ProtoDataPage() {}

		/// <summary>
		/// A new page leaves this null, so read trewardbackEnergyguardianArray only after checking
		/// for null.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackEnergyguardian4ProtoArray _trewardbackEnergyguardianArray;
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;
		private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		 		 
		/// <summary>
		/// The setter keeps the reference it is given and does not copy it, so the page and the
		/// caller share the same array object.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trewardbackEnergyguardianArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardbackEnergyguardian4ProtoArray trewardbackEnergyguardianArray {
			get {
				return _trewardbackEnergyguardianArray;
			}
			set {
				_trewardbackEnergyguardianArray = value;
			}
		}
		/// <summary>
		/// Tags 2, 3 and 4 are written even when zero; for example, totalCount 0 costs two bytes,
		/// key 16 and value 0.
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
		/// pageNo is not checked against pageSize or totalCount, so any int is stored as given.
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
