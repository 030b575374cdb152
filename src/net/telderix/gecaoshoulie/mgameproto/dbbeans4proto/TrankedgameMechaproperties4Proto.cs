/*
 * Holds one mech record as a protobuf-net message, where each private field backs a public
 * property whose ProtoMember attribute sets its field number, whether it is always sent, and how
 * it is encoded. Serializing walks the properties in field-number order and writes a tag plus a
 * value for each. Deserializing first constructs the object, so the field initializers supply the
 * starting values, and then overwrites only the fields found on the wire. Wire fields with no
 * matching member are kept in the extension object, so they survive a read followed by a write.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"TrankedgameMechaproperties4Proto")]
    public partial class TrankedgameMechaproperties4Proto : global::ProtoBuf.IExtensible {
    		/// <summary>
    		/// Required field 1, so protobuf-net writes it on every serialization, even when it is
    		/// zero.
    		/// </summary>
    		private int _mechaId;
    		/// <summary>
    		/// Starts as the empty string rather than null, so a freshly built record can be
    		/// serialized without setting a name.
    		/// </summary>
    		private string _mechaName = string.Empty;
    		/// <summary>
    		/// Non-required numeric fields start at their type default and carry a matching
    		/// DefaultValue attribute. protobuf-net skips writing a value equal to that default, so
    		/// a zero stat costs no bytes and still reads back as zero because the initializer
    		/// already set it.
    		/// </summary>
    		private long _attrShengmingshangxian = default(long);
    		private long _attrWuligongji = default(long);
    		private long _attrNenglianggongji = default(long);
    		private long _attrWulifangyu = default(long);
    		private long _attrNengliangfangyu = default(long);
    		private long _attrWulichuantou = default(long);
    		private long _attrNengliangchuantou = default(long);
    		private long _attrBaoji = default(long);
    		private long _attrBaojishanghai = default(long);
    		private long _attrBaojidikang = default(long);
    		private long _attrBaoshangjianmian = default(long);
    		/// <summary>
    		/// Unlike the long stats around them, zhanlizhi and skillLv are ints. On the wire both
    		/// types are varints, so any value in int range encodes to the same bytes whichever
    		/// type holds it.
    		/// </summary>
    		private int _zhanlizhi = default(int);
    		private int _skillLv = default(int);
    		private long _attrNenglianghuifusudu = default(long);
    		private long _attrHudun = default(long);
    		private int _timetorecover = default(int);
    		private int _slowshiedrecoverspeed = default(int);
    		private int _timetofastrecover = default(int);
    		private int _fastshiedrecoverspeed = default(int);
    		private long _dengji = default(long);
    		private long _added_time_long = default(long);
    		private long _lastupdated_time_long = default(long);
    		private int _del_flag = default(int);
    		/// <summary>
    		/// Stores wire fields that have no member here; GetExtensionObject creates it only on
    		/// demand, and it stays null when no such fields arrive.
    		/// </summary>
    		private global::ProtoBuf.IExtension extensionObject;
    
    		/// <summary>
    		/// TwosComplement is a plain varint: 5 takes one byte and 300 takes two, while any
    		/// negative value takes ten bytes because it is sign-extended to 64 bits before
    		/// encoding.
    		/// </summary>
    		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public int mechaId
            {
                get { return _mechaId; }
                set { _mechaId = value; }
            }
    		/// <summary>
    		/// The attribute matches the initializer, but IsRequired makes protobuf-net write field
    		/// 2 every time, so even an empty name goes on the wire.
    		/// </summary>
    		[global::System.ComponentModel.DefaultValue("")]
    		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mechaName")]
    		public string mechaName
            {
                get { return _mechaName; }
                set { _mechaName = value; }
            }
    		[global::System.ComponentModel.DefaultValue(default(long))]
    		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attrShengmingshangxian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public long attrShengmingshangxian
            {
                get { return _attrShengmingshangxian; }
                set { _attrShengmingshangxian = value; }
            }
    		[global::System.ComponentModel.DefaultValue(default(long))]
    		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attrWuligongji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public long attrWuligongji
            {
                get { return _attrWuligongji; }
                set { _attrWuligongji = value; }
            }
    		[global::System.ComponentModel.DefaultValue(default(long))]
    		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attrNenglianggongji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public long attrNenglianggongji
            {
                get { return _attrNenglianggongji; }
                set { _attrNenglianggongji = value; }
            }
    		[global::System.ComponentModel.DefaultValue(default(long))]
    		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"attrWulifangyu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public long attrWulifangyu
            {
                get { return _attrWulifangyu; }
                set { _attrWulifangyu = value; }
            }
    		[global::System.ComponentModel.DefaultValue(default(long))]
    		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attrNengliangfangyu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public long attrNengliangfangyu
            {
                get { return _attrNengliangfangyu; }
                set { _attrNengliangfangyu = value; }
            }
    		[global::System.ComponentModel.DefaultValue(default(long))]
    		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attrWulichuantou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public long attrWulichuantou
            {
                get { return _attrWulichuantou; }
                set { _attrWulichuantou = value; }
            }
    		[global::System.ComponentModel.DefaultValue(default(long))]
    		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attrNengliangchuantou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public long attrNengliangchuantou
            {
                get { return _attrNengliangchuantou; }
                set { _attrNengliangchuantou = value; }
            }
    		[global::System.ComponentModel.DefaultValue(default(long))]
    		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"attrBaoji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public long attrBaoji
            {
                get { return _attrBaoji; }
                set { _attrBaoji = value; }
            }
    		[global::System.ComponentModel.DefaultValue(default(long))]
    		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"attrBaojishanghai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public long attrBaojishanghai
            {
                get { return _attrBaojishanghai; }
                set { _attrBaojishanghai = value; }
            }
    		[global::System.ComponentModel.DefaultValue(default(long))]
    		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"attrBaojidikang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public long attrBaojidikang
            {
                get { return _attrBaojidikang; }
                set { _attrBaojidikang = value; }
            }
    		[global::System.ComponentModel.DefaultValue(default(long))]
    		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"attrBaoshangjianmian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public long attrBaoshangjianmian
            {
                get { return _attrBaoshangjianmian; }
                set { _attrBaoshangjianmian = value; }
            }
    		[global::System.ComponentModel.DefaultValue(default(int))]
    		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"zhanlizhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public int zhanlizhi
            {
                get { return _zhanlizhi; }
                set { _zhanlizhi = value; }
            }
    		[global::System.ComponentModel.DefaultValue(default(int))]
    		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"skillLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public int skillLv
            {
                get { return _skillLv; }
                set { _skillLv = value; }
            }
    		/// <summary>
    		/// Field numbers jump from 15 to 179 here and from 185 to 189 further down. The wire
    		/// carries only these numbers, never property names, so renaming a property is harmless
    		/// while renumbering one breaks exchange with any peer that uses the current numbers.
    		/// </summary>
    		[global::System.ComponentModel.DefaultValue(default(long))]
    		[global::ProtoBuf.ProtoMember(179, IsRequired = false, Name=@"attrNenglianghuifusudu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public long attrNenglianghuifusudu
            {
                get { return _attrNenglianghuifusudu; }
                set { _attrNenglianghuifusudu = value; }
            }
    		[global::System.ComponentModel.DefaultValue(default(long))]
    		[global::ProtoBuf.ProtoMember(180, IsRequired = false, Name=@"attrHudun", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public long attrHudun
            {
                get { return _attrHudun; }
                set { _attrHudun = value; }
            }
    		/// <summary>
    		/// Tags for field numbers 1 to 15 fit in one byte, but numbers from 16 up need two.
    		/// Every nonzero value in this high-numbered block therefore costs one byte more than
    		/// the stats in fields 3 to 15.
    		/// </summary>
    		[global::System.ComponentModel.DefaultValue(default(int))]
    		[global::ProtoBuf.ProtoMember(181, IsRequired = false, Name=@"timetorecover", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public int timetorecover
            {
                get { return _timetorecover; }
                set { _timetorecover = value; }
            }
    		[global::System.ComponentModel.DefaultValue(default(int))]
    		[global::ProtoBuf.ProtoMember(182, IsRequired = false, Name=@"slowshiedrecoverspeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public int slowshiedrecoverspeed
            {
                get { return _slowshiedrecoverspeed; }
                set { _slowshiedrecoverspeed = value; }
            }
    		[global::System.ComponentModel.DefaultValue(default(int))]
    		[global::ProtoBuf.ProtoMember(183, IsRequired = false, Name=@"timetofastrecover", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public int timetofastrecover
            {
                get { return _timetofastrecover; }
                set { _timetofastrecover = value; }
            }
    		[global::System.ComponentModel.DefaultValue(default(int))]
    		[global::ProtoBuf.ProtoMember(184, IsRequired = false, Name=@"fastshiedrecoverspeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public int fastshiedrecoverspeed
            {
                get { return _fastshiedrecoverspeed; }
                set { _fastshiedrecoverspeed = value; }
            }
    		[global::System.ComponentModel.DefaultValue(default(long))]
    		[global::ProtoBuf.ProtoMember(185, IsRequired = false, Name=@"dengji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public long dengji
            {
                get { return _dengji; }
                set { _dengji = value; }
            }
    		/// <summary>
    		/// Both timestamps are raw longs with no conversion in this class, so their unit and
    		/// epoch are set entirely by the code that fills them.
    		/// </summary>
    		[global::System.ComponentModel.DefaultValue(default(long))]
    		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public long added_time_long
            {
                get { return _added_time_long; }
                set { _added_time_long = value; }
            }
    		[global::System.ComponentModel.DefaultValue(default(long))]
    		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public long lastupdated_time_long
            {
                get { return _lastupdated_time_long; }
                set { _lastupdated_time_long = value; }
            }
    		/// <summary>
    		/// The class only stores and transfers this int; setting it changes nothing else in the
    		/// record.
    		/// </summary>
    		[global::System.ComponentModel.DefaultValue(default(int))]
    		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    		public int del_flag
            {
                get { return _del_flag; }
                set { _del_flag = value; }
            }
    		/// <summary>
    		/// Implemented explicitly, so it can be reached only through an IExtensible reference.
    		/// protobuf-net calls it while reading, to keep unknown fields, and while writing, to
    		/// emit them again.
    		/// </summary>
    		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    		{
    			// Passing the field by ref lets the helper create the extension object and store
    			// it here on first need when createIfMissing is true; when it is false the current
    			// value is returned, and that may be null.
    			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    		}
    }

}
