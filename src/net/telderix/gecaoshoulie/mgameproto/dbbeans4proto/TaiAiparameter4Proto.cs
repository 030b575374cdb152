/*
 * Holds one row of numeric tuning values keyed by aileixingid as a protobuf-net contract. Each
 * private field backs one public property, and that property's ProtoMember tag fixes where the
 * value sits on the wire. Serializers set and read values only through those properties. Ints and
 * longs are written as varints and floats as fixed 4-byte values, and an optional member equal to
 * its declared zero default is left out of the output. Fields that arrive with tags this class
 * does not declare are kept in extensionObject by the IExtensible hook at the end, so reading a
 * message and writing it back keeps them.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [Serializable, ProtoContract(Name = @"TaiAiparameter4Proto")]
    public class TaiAiparameter4Proto : IExtensible {
        /// <summary>
        /// Backs the only member marked IsRequired, so its value is written even when it is 0. For
        /// example, aileixingid 5 with every other member zero serializes to just two bytes: key
        /// 0x08 ((1 &lt;&lt; 3) | varint wire type 0) and value 0x05.
        /// </summary>
        private int _aileixingid;
        /// <summary>
        /// Each initializer here matches its property's DefaultValue. A member missing from the
        /// input therefore stays zero after deserializing, and a zero value is not written back
        /// out.
        /// </summary>
        private float _zuixiaoxunluobanjin = default(float);
        private int _xunluobanjin = default(int);
        private float _fadaishijian = default(float);
        private int _suodifanwei = default(int);
        private int _suodizhouqi = default(int);
        private float _gongjiliebiaoshuaxin = default(float);
        private float _gongjiliebiaoshuaxinshangxian = default(float);
        private int _kaojinyanchijiange = default(int);
        private int _kaojinyanchijuli = default(int);
        private int _kaojinyanchigailv = default(int);
        private int _kaojinyanchishijian = default(int);
        private int _xunlushijianjiange = default(int);
        private int _diushifanwei = default(int);
        private int _gongjifanwei = default(int);
        private int _gongjiyurelenque = default(int);
        private int _gongjiyuregailv = default(int);
        private int _gongjiyuretingdunshijian = default(int);
        private float _gongjijuecejiange = default(float);
        private float _jinengjiange = default(float);
        private float _dazhaojiange = default(float);
        private int _fadonggongjigailv = default(int);
        private long _added_time_long = default(long);
        private long _lastupdated_time_long = default(long);
        private int _del_flag = default(int);
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"aileixingid", DataFormat = DataFormat.TwosComplement)]
        public int aileixingid {
            get { return _aileixingid; }
            set { _aileixingid = value; }
        }

        /// <summary>
        /// Declared second but given tag 20, so tag order and declaration order differ;
        /// protobuf-net matches members by tag, not position. A tag above 15 needs a two-byte key:
        /// (20 &lt;&lt; 3) | 5 = 165, which is over the one-byte limit of 127.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(float))]
        [ProtoMember(20, IsRequired = false, Name = @"zuixiaoxunluobanjin", DataFormat = DataFormat.FixedSize)]
        public float zuixiaoxunluobanjin {
            get { return _zuixiaoxunluobanjin; }
            set { _zuixiaoxunluobanjin = value; }
        }

        /// <summary>
        /// TwosComplement means a plain varint, so 300 takes two bytes. A negative int is
        /// sign-extended to 64 bits and always takes ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"xunluobanjin", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int xunluobanjin {
            get { return _xunluobanjin; }
            set { _xunluobanjin = value; }
        }

        /// <summary>
        /// A FixedSize float costs four bytes plus its key whatever its value, so 0.5 and 1e30 cost
        /// the same. A value of exactly 0 is still not written because it equals the DefaultValue.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"fadaishijian", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float fadaishijian {
            get { return _fadaishijian; }
            set { _fadaishijian = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"suodifanwei", DataFormat = DataFormat.TwosComplement)]
        public int suodifanwei {
            get { return _suodifanwei; }
            set { _suodifanwei = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"suodizhouqi", DataFormat = DataFormat.TwosComplement)]
        public int suodizhouqi {
            get { return _suodizhouqi; }
            set { _suodizhouqi = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(float))]
        [ProtoMember(6, IsRequired = false, Name = @"gongjiliebiaoshuaxin", DataFormat = DataFormat.FixedSize)]
        public float gongjiliebiaoshuaxin {
            get { return _gongjiliebiaoshuaxin; }
            set { _gongjiliebiaoshuaxin = value; }
        }

        /// <summary>
        /// Tag 19 is declared between tags 6 and 7. Moving properties around in the source changes
        /// nothing on the wire, but changing a number sends data written under the old number into
        /// the extension object instead of this property.
        /// </summary>
        [ProtoMember(19, IsRequired = false, Name = @"gongjiliebiaoshuaxinshangxian", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float gongjiliebiaoshuaxinshangxian {
            get { return _gongjiliebiaoshuaxinshangxian; }
            set { _gongjiliebiaoshuaxinshangxian = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"kaojinyanchijiange", DataFormat = DataFormat.TwosComplement)]
        public int kaojinyanchijiange {
            get { return _kaojinyanchijiange; }
            set { _kaojinyanchijiange = value; }
        }

        [ProtoMember(8, IsRequired = false, Name = @"kaojinyanchijuli", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int kaojinyanchijuli {
            get { return _kaojinyanchijuli; }
            set { _kaojinyanchijuli = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(9, IsRequired = false, Name = @"kaojinyanchigailv", DataFormat = DataFormat.TwosComplement)]
        public int kaojinyanchigailv {
            get { return _kaojinyanchigailv; }
            set { _kaojinyanchigailv = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(10, IsRequired = false, Name = @"kaojinyanchishijian", DataFormat = DataFormat.TwosComplement)]
        public int kaojinyanchishijian {
            get { return _kaojinyanchishijian; }
            set { _kaojinyanchishijian = value; }
        }

        [ProtoMember(11, IsRequired = false, Name = @"xunlushijianjiange", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int xunlushijianjiange {
            get { return _xunlushijianjiange; }
            set { _xunlushijianjiange = value; }
        }

        [ProtoMember(12, IsRequired = false, Name = @"diushifanwei", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int diushifanwei {
            get { return _diushifanwei; }
            set { _diushifanwei = value; }
        }

        [ProtoMember(13, IsRequired = false, Name = @"gongjifanwei", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gongjifanwei {
            get { return _gongjifanwei; }
            set { _gongjifanwei = value; }
        }

        [ProtoMember(14, IsRequired = false, Name = @"gongjiyurelenque", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gongjiyurelenque {
            get { return _gongjiyurelenque; }
            set { _gongjiyurelenque = value; }
        }

        [ProtoMember(15, IsRequired = false, Name = @"gongjiyuregailv", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gongjiyuregailv {
            get { return _gongjiyuregailv; }
            set { _gongjiyuregailv = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(16, IsRequired = false, Name = @"gongjiyuretingdunshijian", DataFormat = DataFormat.TwosComplement)]
        public int gongjiyuretingdunshijian {
            get { return _gongjiyuretingdunshijian; }
            set { _gongjiyuretingdunshijian = value; }
        }

        [ProtoMember(17, IsRequired = false, Name = @"gongjijuecejiange", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float gongjijuecejiange {
            get { return _gongjijuecejiange; }
            set { _gongjijuecejiange = value; }
        }

        /// <summary>
        /// Tags 21 and 22 are the highest used below 189 in this class. A new member needs a tag
        /// that no member here already uses, wherever it is placed in the source.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(float))]
        [ProtoMember(21, IsRequired = false, Name = @"jinengjiange", DataFormat = DataFormat.FixedSize)]
        public float jinengjiange {
            get { return _jinengjiange; }
            set { _jinengjiange = value; }
        }

        [ProtoMember(22, IsRequired = false, Name = @"dazhaojiange", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float dazhaojiange {
            get { return _dazhaojiange; }
            set { _dazhaojiange = value; }
        }

        /// <summary>
        /// As with every int member here, a value of 0 cannot be told apart on the wire from an
        /// absent field, since neither produces any bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(18, IsRequired = false, Name = @"fadonggongjigailv", DataFormat = DataFormat.TwosComplement)]
        public int fadonggongjigailv {
            get { return _fadonggongjigailv; }
            set { _fadonggongjigailv = value; }
        }

        /// <summary>
        /// Tags 189 to 191 sit well apart from the 1 to 22 range above, and each needs a two-byte
        /// key: (189 &lt;&lt; 3) | 0 = 1512, which varint-encodes as 0xE8 0x0B. The same three
        /// tags, names and types appear in TaiGobalcfg4Proto.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = DataFormat.TwosComplement)]
        public long added_time_long {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(long))]
        [ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
        public long lastupdated_time_long {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        /// <summary>
        /// Stored and passed through as a plain int; nothing in this class reads it or filters on
        /// it.
        /// </summary>
        [ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

        /// <summary>
        /// protobuf-net calls this to store unknown fields. With createIfMissing true, it creates
        /// the store on first use and writes it into extensionObject through the ref. Otherwise it
        /// can return null when no unknown fields have been seen.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
