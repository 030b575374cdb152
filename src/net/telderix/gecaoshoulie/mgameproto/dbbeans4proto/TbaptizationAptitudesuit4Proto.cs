/*
 * Declares a protobuf-net message with a required int id, five optional ints, and the same added,
 * last-updated and del_flag fields at tags 189 to 191 that TbackpackItemparam4Proto uses. The
 * optional ints default to 0 and are left off the wire at that value, so a 0 and an absent field
 * read back the same. Records are grouped by TbaptizationAptitudesuit4ProtoArray and paged by
 * TbaptizationAptitudesuit4ProtoDataPage.
 */
using System;

using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TbaptizationAptitudesuit4Proto")]
    public partial class TbaptizationAptitudesuit4Proto : global::ProtoBuf.IExtensible {

        /// <summary>
        /// Tag 1 is required and so always written, 0 included, unlike every other field here,
        /// which vanishes from the encoding at 0.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Tags 2 to 6 run in declaration order here, but as elsewhere the tag numbers, not the
        /// order, decide the encoding, so changing one breaks data that is already stored.
        /// </summary>
        private int _colorNum = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"colorNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int colorNum {
            get { return _colorNum; }
            set { _colorNum = value; }
        }

        private int _colorType = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"colorType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int colorType {
            get { return _colorType; }
            set { _colorType = value; }
        }

        private int _propType = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"propType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int propType {
            get { return _propType; }
            set { _propType = value; }
        }

        private int _propNum = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"propNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int propNum {
            get { return _propNum; }
            set { _propNum = value; }
        }

        /// <summary>
        /// Stored and sent as a raw int, with no scaling or conversion applied anywhere in this
        /// class.
        /// </summary>
        private int _propHousandtimes = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"propHousandtimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int propHousandtimes {
            get { return _propHousandtimes; }
            set { _propHousandtimes = value; }
        }

        /// <summary>
        /// A tag above 15 takes a two-byte key. For example, 189 &lt;&lt; 3 = 1512, which is two
        /// varint bytes.
        /// </summary>
        private long _added_time_long = default(long);
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        /// <summary>
        /// A nonzero value is written. A 0 matches the default and is skipped, so a reader of an
        /// unflagged record still sees 0.
        /// </summary>
        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject when createIfMissing is true. It keeps
        /// fields the contract does not declare, so they are written back when the message is
        /// re-encoded.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
