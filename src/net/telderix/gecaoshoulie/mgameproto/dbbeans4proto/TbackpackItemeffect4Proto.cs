/*
 * Describes the visual effects attached to one backpack item as a protobuf-net message. There are
 * three effect kinds, each a string name paired with a float strength, plus added and last-updated
 * timestamps and a deletion flag. Only itemEffectId is required. Every other member is optional
 * and has a DefaultValue equal to its field initializer, so the serializer skips a value still at
 * its default. When a reader finds such a field absent, it leaves that same default in place, so
 * empty strings and zeros round-trip without being written.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    using System;
    using ProtoBuf;


    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TbackpackItemeffect4Proto")]
    public partial class TbackpackItemeffect4Proto : global::ProtoBuf.IExtensible {

        /// <summary>
        /// Written under tag 10 although it is declared first. The wire format matches on tag
        /// numbers, so reordering members is harmless, but changing a number breaks data already
        /// encoded with the old one.
        /// </summary>
        private int _itemEffectId;
        private float _itemPingziEffectIntensity;
        private float _itemFlowEffectIntensity;
        private float _itemShineEffectIntensity;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// These empty-string initialisers agree with DefaultValue(""), so an item with no effect
        /// of a given kind is neither written nor changed on read.
        /// </summary>
        private string _itemPingziEffect = "";
        private string _itemFlowEffect = "";
        private string _itemShineEffect = "";

        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"itemEffectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemEffectId {
            get { return _itemEffectId; }
            set { _itemEffectId = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"itemPingziEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemPingziEffect {
            get { return _itemPingziEffect; }
            set { _itemPingziEffect = value; }
        }

        /// <summary>
        /// FixedSize stores the float as four little-endian bytes. A strength of exactly 0 equals
        /// the default and is left out of the message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"itemPingziEffectIntensity", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float itemPingziEffectIntensity {
            get { return _itemPingziEffectIntensity; }
            set { _itemPingziEffectIntensity = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"itemFlowEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemFlowEffect {
            get { return _itemFlowEffect; }
            set { _itemFlowEffect = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name= @"itemFlowEffectIntensity", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float itemFlowEffectIntensity {
            get { return _itemFlowEffectIntensity; }
            set { _itemFlowEffectIntensity = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"itemShineEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemShineEffect {
            get { return _itemShineEffect; }
            set { _itemShineEffect = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"itemShineEffectIntensity", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float itemShineEffectIntensity {
            get { return _itemShineEffectIntensity; }
            set { _itemShineEffectIntensity = value; }
        }

        /// <summary>
        /// Tags 189 to 191 are above 15, so each key needs two varint bytes. For example, 189
        /// shifted left three bits is 1512, which takes two bytes, while tag 10 fits in one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        /// <summary>
        /// TwosComplement writes the int as a plain varint, so a negative value here costs ten
        /// bytes. Zero is the default and is not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

}
