/*
 * Wraps a list of passive-skill rows with two long timestamps as one protobuf-net message, so a
 * whole set of rows travels together. The list is created with the object and only its contents
 * change; protobuf-net fills it through the getter when reading.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	using System;
	using System.Collections.Generic;

	#region Messages
	/// <summary>
	/// 被动技能激活条件表
	/// 记录每个角色的不同被动技能激活条件
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContract(Name = "TroleadvancedRolepassive4ProtoArray")]
	public class TroleadvancedRolepassive4ProtoArray : ProtoBuf.IExtensible {
		private long _lastUpdateTime;
		/// <summary>
		/// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are separate fields; nothing here
		/// copies one into the other.
		/// </summary>
		private long _lastUpdatedTime;
		private ProtoBuf.IExtension extensionObject;
		private readonly List<TroleadvancedRolepassive4Proto> _troleadvancedRolepassiveItems = new List<TroleadvancedRolepassive4Proto>();

		public TroleadvancedRolepassive4ProtoArray() {
		}

		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		[ProtoBuf.ProtoMember(1, IsRequired = false, Name = "lastUpdateTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0L)]
		public long lastUpdateTime {
			get { return _lastUpdateTime; }
			set {
				_lastUpdateTime = value;
			}
		}

		/// <summary>
		///	被动技能激活条件表列表
		/// </summary>
		[ProtoBuf.ProtoMember(50, Name = "troleadvancedRolepassiveItems", DataFormat = ProtoBuf.DataFormat.Default)]
		public List<TroleadvancedRolepassive4Proto> troleadvancedRolepassiveItems {
			// There is no setter, so the list is never null; an empty list writes nothing for tag
			// 50.
			get { return _troleadvancedRolepassiveItems; }
		}

		[ProtoBuf.ProtoMember(8, IsRequired = false, Name = "lastUpdatedTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(0L)]
		public long lastUpdatedTime {
			get { return _lastUpdatedTime; }
			set {
				_lastUpdatedTime = value;
			}
		}
	}
	#endregion
}
