/*
 * Holds one guild crystal event record for protobuf-net exchange. The record carries three
 * schedule strings, an interval, several multipliers, a currency type with its amounts, and audit
 * fields. Each private field backs a property, and the property's ProtoMember tag fixes its place
 * on the wire, not its position in the class, so tags must stay the same on client and server. A
 * non-required member left at its DefaultValue is not written. A field absent from the input keeps
 * its initializer value.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	[Serializable, ProtoContract(Name=@"TlegionArmygroupcrystallucleus4Proto")]
	public partial class TlegionArmygroupcrystallucleus4Proto : IExtensible
	{
		    
        /// <summary>
        /// This is the only member marked IsRequired, so it is always written, even when it is 0.
        /// Every other member here may be left out of the message.
        /// </summary>
        private int _id;
        private String _beginTime = "";
        private String _overTime = "";
        private String _informTime = "";
        private int _intervalTime = default(int);
        private int _participateNumMultiple = default(int);
        private int _maxMultiple = default(int);
        private int _expendCurrencyStye = default(int);
        /// <summary>
        /// Created once and never replaced. protobuf-net fills it through the getter by appending,
        /// so deserializing into an instance that already holds values adds to them instead of
        /// overwriting them.
        /// </summary>
        private readonly List<int> _expendCurrencyCost = new List<int>();
        private int _expendCurrencyNum = default(int);
        private int _addMultiple = default(int);
        private long  _added_time_long = default(long);
        private long  _lastupdated_time_long = default(long);
        private int _del_flag = default(int);
    		
        /// <summary>
        /// Keeps fields whose tags this class does not declare, so a message carrying them can be
        /// read and written back without losing them.
        /// </summary>
        private IExtension extensionObject;
        
		public TlegionArmygroupcrystallucleus4Proto() {}


		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            
            get { return _id; }
            set { _id = value; }
        }


		/// <summary>
		/// The string fields start as an empty string instead of null, matching this DefaultValue.
		/// A message without tag 2 reads back as an empty string, and an empty string is not sent.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"beginTime", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public String beginTime
        {
            
            get { return _beginTime; }
            set { _beginTime = value; }
        }


		[ProtoMember(3, IsRequired = false, Name=@"overTime", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public String overTime
        {
            
            get { return _overTime; }
            set { _overTime = value; }
        }


		[ProtoMember(4, IsRequired = false, Name=@"informTime", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public String informTime
        {
            
            get { return _informTime; }
            set { _informTime = value; }
        }


		/// <summary>
		/// TwosComplement stores the int as a plain varint: 5 takes one byte, while any negative
		/// value is sign-extended to ten bytes.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"intervalTime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int intervalTime
        {
            
            get { return _intervalTime; }
            set { _intervalTime = value; }
        }


		[ProtoMember(6, IsRequired = false, Name=@"participateNumMultiple", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int participateNumMultiple
        {
            
            get { return _participateNumMultiple; }
            set { _participateNumMultiple = value; }
        }


		[ProtoMember(7, IsRequired = false, Name=@"maxMultiple", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int maxMultiple
        {
            
            get { return _maxMultiple; }
            set { _maxMultiple = value; }
        }


		[ProtoMember(8, IsRequired = false, Name=@"expendCurrencyStye", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int expendCurrencyStye
        {
            
            get { return _expendCurrencyStye; }
            set { _expendCurrencyStye = value; }
        }

		/// <summary>
		/// Tag 14 sits between 8 and 9 here, but the number decides the wire layout, not the order.
		/// Without IsPacked, each entry is written as its own tag-14 varint, so three costs become
		/// three separate fields and an empty list writes nothing.
		/// </summary>
		[ProtoMember(14, Name=@"expendCurrencyCost", DataFormat = DataFormat.TwosComplement)]
        public List<int> expendCurrencyCost
        {
            get { return _expendCurrencyCost; }
        }
  

		[ProtoMember(9, IsRequired = false, Name=@"expendCurrencyNum", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int expendCurrencyNum
        {
            
            get { return _expendCurrencyNum; }
            set { _expendCurrencyNum = value; }
        }


		[ProtoMember(10, IsRequired = false, Name=@"addMultiple", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int addMultiple
        {
            
            get { return _addMultiple; }
            set { _addMultiple = value; }
        }


		/// <summary>
		/// The audit fields use tags 189 to 191, well apart from the event fields' tags 1 to 14.
		/// Each is left out of the message while it stays 0.
		/// </summary>
		[ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }


		[ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }


		[ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            
            get { return _del_flag; }
            set { _del_flag = value; }
        }


		/// <summary>
		/// Returns the stored extension object. When createIfMissing is true and none exists yet,
		/// the Extensible helper creates it in place through the ref argument.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
}
