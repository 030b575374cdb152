/*
 * Describes one row of a per-map resource yield table: identity, resource name, base output,
 * timings, a cumulative limit, luck price, probability and rate text, then bookkeeping times and a
 * deletion flag. Every value sits in a private field behind a plain get-set property with no
 * checks, and protobuf-net reads and writes the tagged members through this object.
 */
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, ProtoContract(Name = @"TstarcraftYieldtable4Proto")]
    public class TstarcraftYieldtable4Proto : IExtensible
    {
        private int _id;
        /// <summary>
        /// Text fields start as the empty string, so a new row never has null text until a caller
        /// assigns null.
        /// </summary>
        private string _resourceName = string.Empty;
        private int _baseYield;
        private int _mapId;
        private int _battleTime;
        private int _collectIntervalTime;
        private int _highestCumulativeTime;
        private int _luckPrice;
        private string _probability = string.Empty;
        private string _rate = string.Empty;
        private long _added_time_long;
        private long _lastupdated_time_long;
        private int _del_flag;
        /// <summary>
        /// Stays null until protobuf-net meets a field with no matching member; it then stores that
        /// field here so a later write keeps it.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// protobuf-net creates rows through this parameterless constructor, so the field
        /// initializers above always run first.
        /// </summary>
        public TstarcraftYieldtable4Proto() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// The id is required, so it is written even when zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"resourceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string resourceName
        {
            get { return _resourceName; }
            set { _resourceName = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"baseYield", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int baseYield
        {
            get { return _baseYield; }
            set { _baseYield = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"battleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int battleTime
        {
            get { return _battleTime; }
            set { _battleTime = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"collectIntervalTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int collectIntervalTime
        {
            get { return _collectIntervalTime; }
            set { _collectIntervalTime = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"highestCumulativeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int highestCumulativeTime
        {
            get { return _highestCumulativeTime; }
            set { _highestCumulativeTime = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"luckPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int luckPrice
        {
            get { return _luckPrice; }
            set { _luckPrice = value; }
        }

        /// <summary>
        /// Probability and rate are kept as free text; nothing here parses or checks their form.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"probability", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string probability
        {
            get { return _probability; }
            set { _probability = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"rate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string rate
        {
            get { return _rate; }
            set { _rate = value; }
        }

        /// <summary>
        /// Tags 189 to 191 are optional with default zero: protobuf-net leaves a zero value out of
        /// the output, and a row read without the field keeps zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public long added_time_long
        {
            get { return _added_time_long; }
            set { _added_time_long = value; }
        }

        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0L)]
        public long lastupdated_time_long
        {
            get { return _lastupdated_time_long; }
            set { _lastupdated_time_long = value; }
        }

        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int del_flag
        {
            get { return _del_flag; }
            set { _del_flag = value; }
        }
    }
}
