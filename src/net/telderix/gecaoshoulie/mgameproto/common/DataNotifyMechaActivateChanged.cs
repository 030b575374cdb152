/*
 * Reports that a mecha was activated. It pairs the mecha's details, an embedded MechaInfo at tag
 * 3, with a newly-activated flag carried as an int at tag 2.
 */
using System.ComponentModel;
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::ProtoBuf.ProtoContract(Name=@"DataNotifyMechaActivateChanged")]
	[global::System.Serializable]
	public class DataNotifyMechaActivateChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyMechaActivateChanged() {}
		
		/// <summary>
		/// Stays null when tag 3 is absent, so readers must check for null before using it.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo _mechaInfo = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mechaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo mechaInfo
		{
			get { return _mechaInfo; }
			set { _mechaInfo = value; }
		}
		/// <summary>
		/// An int rather than a bool. Because 0 equals the default it is never written, so a
		/// missing field and 0 read the same.
		/// </summary>
		private int _isNewlyActivate = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isNewlyActivate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int isNewlyActivate
		{
			get { return _isNewlyActivate; }
			set { _isNewlyActivate = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
