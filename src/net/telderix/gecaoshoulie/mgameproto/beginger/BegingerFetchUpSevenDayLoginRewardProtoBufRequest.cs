/*
 * Asks to claim the seven-day login reward for one day, given as an integer. The response carries
 * only this request back, in field 199.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.beginger
{
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContract(Name="BegingerFetchUpSevenDayLoginRewardProtoBufRequest")]
	public class BegingerFetchUpSevenDayLoginRewardProtoBufRequest : global::ProtoBuf.IExtensible
	{
		public BegingerFetchUpSevenDayLoginRewardProtoBufRequest()
		{
		}
		
		private int _day = default(int);
		/// <summary>
		/// Tag 2 is the number on the wire, and the other side must read the day from field 2; 0 is
		/// the default and is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int day
		{
			get { return _day; }
			set { _day = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
