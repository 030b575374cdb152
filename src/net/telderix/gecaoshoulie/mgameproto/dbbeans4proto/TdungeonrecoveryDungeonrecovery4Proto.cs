/*
 * Holds one dungeon recovery row as a protobuf-net message: an id, a description, minimum and
 * maximum bottle counts and a restore amount for health and for magic, two long timestamps and a
 * delete flag. Each property wraps a private field, and its ProtoMember number, not the order of
 * declaration, fixes where the value sits on the wire. Only recoveryId is required. Every other
 * member carries a DefaultValue, so protobuf-net leaves it out when it still holds that default,
 * and a reader that finds it missing gets the default back.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, ProtoContract(Name = @"TdungeonrecoveryDungeonrecovery4Proto")]
    public class TdungeonrecoveryDungeonrecovery4Proto : IExtensible
    {
        /// <summary>
        /// The only required member: protobuf-net writes it even when it is 0, unlike the members
        /// below that carry a DefaultValue.
        /// </summary>
        private int _recoveryId;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"recoveryId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int recoveryId
        {
            get { return _recoveryId; }
            set { _recoveryId = value; }
        }

        /// <summary>
        /// Field 16 is past the single-byte tag range: its key, 16 &lt;&lt; 3 | 2 = 130, takes two
        /// varint bytes, while fields 1 to 15 fit in one.
        /// </summary>
        private string _recoveryDesc = string.Empty;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"recoveryDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string recoveryDesc
        {
            get { return _recoveryDesc; }
            set { _recoveryDesc = value; }
        }

        /// <summary>
        /// The bottle counts and restore amounts use TwosComplement, a plain varint, so small
        /// positive numbers cost one or two bytes but a negative value such as -1 takes ten.
        /// </summary>
        private int _hpBottleCountMin = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"hpBottleCountMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hpBottleCountMin
        {
            get { return _hpBottleCountMin; }
            set { _hpBottleCountMin = value; }
        }

        private int _hpBottleCountMax = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"hpBottleCountMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hpBottleCountMax
        {
            get { return _hpBottleCountMax; }
            set { _hpBottleCountMax = value; }
        }

        private int _hpRecover = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"hpRecover", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hpRecover
        {
            get { return _hpRecover; }
            set { _hpRecover = value; }
        }

        private int _magicBottleCountMin = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"magicBottleCountMin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int magicBottleCountMin
        {
            get { return _magicBottleCountMin; }
            set { _magicBottleCountMin = value; }
        }

        private int _magicBottleCountMax = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"magicBottleCountMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int magicBottleCountMax
        {
            get { return _magicBottleCountMax; }
            set { _magicBottleCountMax = value; }
        }

        private int _magicRecover = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"magicRecover", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int magicRecover
        {
            get { return _magicRecover; }
            set { _magicRecover = value; }
        }
        /// <summary>
        /// The timestamps and the delete flag sit at the high numbers 189 to 191; the key for 189
        /// is 189 &lt;&lt; 3 = 1512, which needs two varint bytes. Changing any field number breaks
        /// reading data written with the old one.
        /// </summary>
        private long _added_time_long = default(long);
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        private long _lastupdated_time_long = default(long);
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        private int _del_flag = default(int);
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }

        /// <summary>
        /// Keeps the data of field numbers this class does not declare, so a message that is read
        /// and written again still carries them; GetExtensionObject creates this store only when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
